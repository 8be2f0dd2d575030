/*
 * Integer codes 0 to 7: allEnemies, nearEnemies and singleEnemy at 0 to 2, self at 3, singleOur,
 * nearOur and allOur at 4 to 6, and current at 7.
 */
namespace cfg
{
    public sealed class SkillTargetType
    {
        public const int allEnemies = 0;
        public const int nearEnemies = 1;
        public const int singleEnemy = 2;
        public const int self = 3;
        public const int singleOur = 4;
        public const int nearOur = 5;
        public const int allOur = 6;
        public const int current = 7;
    }
}
