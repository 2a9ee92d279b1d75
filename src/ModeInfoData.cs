/*
 * Defines the four race mode ids and a static table that pairs each id with a GID and its name and
 * description string ids.
 */
using UnityEngine;

public class ModeInfoData
{
    //Race mode
    public const int RACE_RANK = 0;
    public const int RACE_TIME = 1;
    public const int RACE_LAP  = 2;
    public const int RACE_EXAM  = 3;

    public static readonly ModeInfo[] datas = {
        new ModeInfo(RACE_RANK, 22001 ,374, 377),
        new ModeInfo(RACE_TIME, 22002,375, 378),
        new ModeInfo(RACE_LAP, 22003 ,376, 379),
        new ModeInfo(RACE_EXAM,22004 ,383, 384),
    };

    /// <summary>
    /// Matches the table length, and each mode id equals its index in datas.
    /// </summary>
    public const int _ID_MAX = 4;
}
