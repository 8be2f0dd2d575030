/*
 * CollisionInfo holds two reusable army lists, listSelf and listEnemy; Clear empties both and
 * keeps the same list objects. ArmyCollision is a singleton holding detour, margin and distance
 * constants.
 */
using UnityEngine;
using System.Collections.Generic;

public class CollisionInfo
{
    public readonly List<Army> listSelf;
    public readonly List<Army> listEnemy;

    public CollisionInfo()
    {
        listSelf = new List<Army>();
        listEnemy = new List<Army>();
    }

    public void Clear()
    {
        listSelf.Clear();
        listEnemy.Clear();
    }
}

public class ArmyCollision : Singleton<ArmyCollision>
{
    protected const float MIN_DETOUR_LEN = 3.5f;
    protected const float DETOUR_MARGIN = 3.5f;
    protected const float SAME_CAMP_FACTOR = 0.8f;
    protected const float MIN_COLLIDE_DISTANCE_SCALE = 0.8f;

    public ArmyCollision()
    {
    }
}
