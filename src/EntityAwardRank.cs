/*
 * Holds one match's settings and ranking rows, and answers questions about them. Epoch-millisecond
 * bounds become DateTime values shifted eight hours. Track and car-limit ids are resolved by
 * scanning the static TrackInfoData, ClassInfoData and LimitInfoData tables by GID. Per-match
 * player values live in PlayerPrefs under keys of the form "<match id> <InterfaceEnum name>". The
 * instance and static PlayerPrefs helpers share that key format, so an instance with matchId 12
 * reads what the static helpers wrote with mid 12.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntityAwardRank
{
	public enum ChallengeState
	{
		MATCH_STATE_UNBEGIN,
		MATCH_STATE_ING,
		MATCH_STATE_REVIEW,
		MATCH_STATE_AWARD,
		MATCH_STATE_OVER
	}

	/// <summary>
	/// Member names become part of PlayerPrefs keys through string concatenation, so renaming one
	/// orphans values already saved under the old name.
	/// </summary>
	public enum InterfaceEnum
	{
		writeAwardInfo,
		writeRecode,
		writeCarGid,
		writeN20Count,
		writeCrashCount
	}

	/// <summary>
	/// The constructor does not create this list; it must be assigned before RefershAwardList,
	/// isUserHasAward, SortAwardList or GetHightestAward run, while GetEntityAwardRankResultNum and
	/// GetEntityAwardRankResult treat null as empty.
	/// </summary>
	public List<EntityAwardRankResult> awardList;

	public int? matchId
	{
		get;
		set;
	}

	public string name
	{
		get;
		set;
	}

	public int? trackId
	{
		get;
		set;
	}

	public int? trackLap
	{
		get;
		set;
	}

	public int? trackDir
	{
		get;
		set;
	}

	public long? begin
	{
		get;
		set;
	}

	public long? end
	{
		get;
		set;
	}

	public int? carLimitType
	{
		get;
		set;
	}

	public int? carLimitValue
	{
		get;
		set;
	}

	public int? costType
	{
		get;
		set;
	}

	public int? costValue
	{
		get;
		set;
	}

	public int? state
	{
		get;
		set;
	}

	public int? skillPoint
	{
		get;
		set;
	}

	public DateTime GetMatchBegin()
	{
		// Adds a fixed eight-hour offset to the Unix epoch, so begin = 0 gives 1970-01-01 08:00; a
		// null begin throws from .Value.
		return new DateTime(1970, 1, 1) + TimeSpan.FromMilliseconds(begin.Value) + TimeSpan.FromHours(8.0);
	}

	public DateTime GetMatchEnd()
	{
		return new DateTime(1970, 1, 1) + TimeSpan.FromMilliseconds(end.Value) + TimeSpan.FromHours(8.0);
	}

	public String GetHightestAward()
	{
		// Returns the first row's award as the list currently stands; an empty list throws.
		return awardList[0].award;
	}

	public bool isMatchFree()
	{
		// If skillPoint is set and the current archivement Id meets it, the match is free
		// regardless of cost. Otherwise costType and costValue must both be present and exactly 0,
		// so a null in either counts as paid.
		int? requiredSkill = skillPoint;
		if (requiredSkill.HasValue && ArchiveInfoManager.GetCurrentArchivement().Id >= requiredSkill.Value)
		{
			return true;
		}
		int? type = costType;
		if (type.GetValueOrDefault() == 0 && type.HasValue)
		{
			int? value = costValue;
			if (value.GetValueOrDefault() == 0 && value.HasValue)
			{
				return true;
			}
		}
		return false;
	}

	public EntityAwardRank()
	{
	}

	public void RefershAwardList(List<EntityAwardRankResult> al)
	{
		// Copies element by element, so later changes to the list passed in do not affect
		// awardList, though the row objects are shared.
		awardList.Clear();
		for (int i = 0; i < al.Count; i++)
		{
			awardList.Add(al[i]);
		}
	}

	public bool isUserHasAward()
	{
		for (int i = 0; i < awardList.Count; i++)
		{
			// Only the first row flagged as the user's decides: it counts as an award when its
			// awardType is null or nonzero, and later rows are not examined.
			if (awardList[i] != null && awardList[i].isUser.HasValue && awardList[i].isUser.Value)
			{
				int? awardType = awardList[i].awardType;
				return awardType.GetValueOrDefault() != 0 || !awardType.HasValue;
			}
		}
		return false;
	}

	public int GetEntityAwardRankResultNum()
	{
		return (awardList == null) ? 0 : awardList.Count;
	}

	public EntityAwardRankResult GetEntityAwardRankResult(int index)
	{
		return (awardList == null || index < 0 || awardList.Count <= index) ? null : awardList[index];
	}

	/// <summary>
	/// Both swap branches require row i to be the user's, so a swap happens exactly when it is, and
	/// user rows are pushed toward the end. Trace [U, A, B]: i=0 swaps with j=1, giving [A, U, B],
	/// then i=1 swaps with j=2, giving [A, B, U].
	/// </summary>
	public void SortAwardList()
	{
		for (int i = 0; i < GetEntityAwardRankResultNum(); i++)
		{
			for (int j = i; j < GetEntityAwardRankResultNum(); j++)
			{
				int? firstNo = awardList[i].matchNo;
				int? secondNo = awardList[j].matchNo;
				bool later = firstNo.HasValue && secondNo.HasValue && firstNo.Value > secondNo.Value;
				bool swap = false;
				if (later && (secondNo.GetValueOrDefault() != 0 || !secondNo.HasValue) && (awardList[j].isUser.HasValue && awardList[j].isUser.Value) && (awardList[i].isUser.HasValue && awardList[i].isUser.Value))
				{
					swap = true;
				}
				else if (awardList[i].isUser.HasValue && awardList[i].isUser.Value)
				{
					swap = true;
				}
				if (swap)
				{
					EntityAwardRankResult value = awardList[i];
					awardList[i] = awardList[j];
					awardList[j] = value;
				}
			}
		}
	}

	public string GetRoadName()
	{
		TrackInfo trackInfo = GetTrackInfo();
		return (trackInfo == null) ? string.Empty : trackInfo.TrackName;
	}

	public string GetRoadImageName()
	{
		TrackInfo trackInfo = GetTrackInfo();
		return (trackInfo == null) ? string.Empty : trackInfo.TrackPic;
	}

	public TrackInfo GetTrackInfo()
	{
		// Linear scan that skips null entries. A null trackId or an unmatched GID yields null,
		// which GetRoadName and GetRoadImageName turn into an empty string.
		for (int i = 0; i < TrackInfoData.datas.Length; i++)
		{
			TrackInfo trackInfo = TrackInfoData.datas[i];
			if (trackInfo != null)
			{
				int gid = trackInfo.GID;
				int? id = trackId;
				if (gid == id.GetValueOrDefault() && id.HasValue)
				{
					return trackInfo;
				}
			}
		}
		return null;
	}

	public int GetLimitClassId()
	{
		// Maps the carLimitValue GID to that row's Id; returns 0 when carLimitValue is null or no
		// row matches.
		for (int i = 0; i < ClassInfoData.datas.Length; i++)
		{
			int gid = ClassInfoData.datas[i].GID;
			int? limit = carLimitValue;
			if (gid == limit.GetValueOrDefault() && limit.HasValue)
			{
				return ClassInfoData.datas[i].Id;
			}
		}
		return 0;
	}

	public int GetLimitTypeId()
	{
		// Same lookup as GetLimitClassId, but for carLimitType against LimitInfoData.
		for (int i = 0; i < LimitInfoData.datas.Length; i++)
		{
			int gid = LimitInfoData.datas[i].GID;
			int? limit = carLimitType;
			if (gid == limit.GetValueOrDefault() && limit.HasValue)
			{
				return LimitInfoData.datas[i].Id;
			}
		}
		return 0;
	}

	public void SetPrefabValue(InterfaceEnum index, int value)
	{
		// Key example: matchId 12 with writeCarGid gives "12 writeCarGid"; a null matchId
		// concatenates as empty, leaving " writeCarGid".
		PlayerPrefs.SetInt(matchId + " " + index, value);
	}

	public bool GetPrefabValue(InterfaceEnum index)
	{
		// 65535 marks an unset key, so the result is true only for a stored value that is neither
		// 65535 nor 0.
		int stored = PlayerPrefs.GetInt(matchId + " " + index, 65535);
		return stored != 65535 && stored != 0;
	}

	public static void SetUserRecode(int mid, float value)
	{
		PlayerPrefs.SetFloat(mid + " " + InterfaceEnum.writeRecode, value);
	}

	public static float GetUserRecode(int mid)
	{
		// Returns -1 when no record has been saved for mid.
		return PlayerPrefs.GetFloat(mid + " " + InterfaceEnum.writeRecode, -1f);
	}

	public static void SetUserN2oCount(int mid, int count)
	{
		PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeN20Count, count);
	}

	public static int GetUserN2oCount(int mid)
	{
		return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeN20Count, 0);
	}

	public static void SetUserCarGid(int mid, int gid)
	{
		PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeCarGid, gid);
	}

	public static int GetUserCarGid(int mid)
	{
		// Returns -1 when no car gid is stored, whereas the count getters default to 0.
		return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeCarGid, -1);
	}

	public static void SetUserCrashCount(int mid, int count)
	{
		PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeCrashCount, count);
	}

	public static int GetUserCrashCount(int mid)
	{
		return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeCrashCount, 0);
	}
}
