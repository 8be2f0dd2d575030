/*
 * Integer codes 0 to 3 named firstInChapter, beforeBattle, afterBattle and firstBattle.
 */
namespace cfg
{
    public sealed class ScenarioCondition
    {
        public const int firstInChapter = 0;
        public const int beforeBattle = 1;
        public const int afterBattle = 2;
        public const int firstBattle = 3;
    }
}
