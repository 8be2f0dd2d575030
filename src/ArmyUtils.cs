/*
 * Holds army formation settings. ARMY_DATA groups row and column counts, a byte grid and several
 * float settings. Two static ARMY_DATA copies and two fixed byte tables are kept, and the load and
 * save methods take raw bytes or Octets.
 */
using UnityEngine;
using Share;

public class ArmyUtils
{
    /// <summary>
    /// The spacing of 18 and the start z of -50 are the same literals ArmyMgr.CreateBackupArmy uses
    /// for slot spacing and attacker depth.
    /// </summary>
    private const float ARMY_INTERVAL_HOR = 18f;
    private const float ARMY_INTERVAL_VER = 18f;
    private const float ARMY_Z_START = -50.0f;

    public struct ARMY_DATA
    {
        public int iNumRow;
        public int iNumCol;
        public byte[,] btBattleArray;
        public float fSpaceVer;
        public float fSpaceHor;
        public float fErrorX;
        public float fErrorZ;
        public float fErrorSpeed;
        public float fRotateSpeed;
        public float fColliderRadius;
        public bool bCanTranspose;
    }

    private static ARMY_DATA ArmyDataHigh;
    private static ARMY_DATA ArmyDataLow; // 手机上，部队较多时采用低效寻径布阵

    /// <summary>
    /// Eight rows of six bytes each; s_btBattleArrayLow has the same shape.
    /// </summary>
    private static readonly byte[,] s_btBattleArrayHigh = new byte[,]
    {

        {0, 0, 1, 2, 2, 14},
        {0, 0, 2, 3, 2, 15},
        {0, 1, 3, 4, 2, 16},
        {0, 2, 4, 5, 2, 17},
        {1, 3, 5, 6, 2, 18},
        {2, 4, 6, 8, 2, 20},
        {3, 5, 8, 10, 2, 22},
        {4, 6, 10, 12, 2, 27},
    };

    private static readonly byte[,] s_btBattleArrayLow = new byte[,]
    {

        {0, 0, 5, 0, 0, 14},
        {0, 0, 5, 0, 0, 15},
        {0, 5, 5, 5, 0, 16},
        {0, 5, 5, 5, 0, 17},
        {5, 5, 5, 5, 0, 18},
        {5, 5, 5, 5, 0, 20},
        {5, 5, 5, 5, 0, 22},
        {5, 5, 5, 5, 0, 27},
    };

    public static void SaveData()
    {
    }

    public static void LoadData(Utils.StartLoad loader)
    {
    }

    public static void OnLoaded(byte[] bytes)
    {
    }

    private static void fillData(Octets oc, ArmyUtils.ARMY_DATA armyData)
    {
    }

    private static void getData(Octets oc, ArmyUtils.ARMY_DATA armyData)
    {
    }

    private static void initData()
    {
    }

    private static void copyData(ref ARMY_DATA dest, ARMY_DATA src)
    {
    }
}
