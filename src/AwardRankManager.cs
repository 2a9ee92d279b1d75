/*
 * A lazily created singleton that holds the latest award-rank response and a cursor into its match
 * list. GetAwardRank saves the caller's callback and picks one of two requests. Without a stored
 * user id it sends a combined request that also updates the user, handled by OnRequestCallback2;
 * otherwise it sends a plain list request, handled by OnRequestCallback1. Both handlers replace
 * the stored response, sort each match's award list, set IsLoaded when matches exist, and forward
 * to the saved callback. NextPage and PrewPage move the cursor.
 */
using UnityEngine;

public class AwardRankManager
{
	#region public
	public EntityAwardRank GetCurrentEntity()
	{
		if (response != null && response.matchList != null && currentItem >= 0 && response.matchList.Count > currentItem)
		{
			return response.matchList[currentItem];
		}
		return null;
	}

	public void NextPage()
	{
		// Wraps only when there are more than VIEW_NUM matches. With 5 matches, stepping past
		// index 4 goes to 0; with 3, the cursor stays on index 2.
		currentItem++;
		if (currentItem >= GetEntityAwardRankNum()) {
			if (GetEntityAwardRankNum() > VIEW_NUM)
			{
				currentItem = 0;
			}
			else
			{
				currentItem--;
			}
		}
	}

	public void PrewPage()
	{
		currentItem--;
		// With no matches the cursor stays at 0. With more than VIEW_NUM matches it wraps to the
		// last index; otherwise it stays on index 0.
		if (currentItem < 0) {
			if (GetEntityAwardRankNum() == 0)
			{
				currentItem = 0;
			}
			else if (GetEntityAwardRankNum() > VIEW_NUM)
			{
				currentItem = GetEntityAwardRankNum() - 1;
			}
			else
			{
				currentItem++;
			}
		}
	}

	/// <summary>
	/// 获得要展示的第一个位置
	/// </summary>
	/// <returns></returns>
	public int GetFitFirstIndex()
	{
		// Picks the first match in priority order. First comes state 3 where the user has an award
		// and the writeAwardInfo flag is unset, then state 1, then state 0. If nothing matches,
		// the result is 0.
		if (response != null)
		{
			int index = 0;
			// 排在第一ランキング
			// 1.进行中かつ対応
			for (index = 0; index < response.matchList.Count; index++)
			{
				if (response.matchList[index].state == 3
					&& response.matchList[index].isUserHasAward()
					&& !response.matchList[index].GetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo))
				{
					return index;
				}
			}
			// 2.進行中かつ未対応
			for (index = 0; index < response.matchList.Count; index++)
			{
				if (response.matchList[index].state == 1)
				{
					return index;
				}
			}

			// 3.募集中
			for (index = 0; index < response.matchList.Count; index++)
			{
				if (response.matchList[index].state == 0)
				{
					return index;
				}
			}
		}
		return 0;
	}

	public static ResponseAIInfo CurrentAIInfo { get; set; }

	public static EntityAwardRank CurrentEntity { get; set; }

	public static AwardRankManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new AwardRankManager();
			}
			return instance;
		}
	}

	public int CurrentItem
	{
		get
		{
			return currentItem;
		}
		set
		{
			currentItem = value;
		}
	}

	public static bool IsLoaded { get; set; }

	public void GetAwardRank(Constant.VoidObjectDelegate onRequestCallback)
	{
		this.onRequestCallback = onRequestCallback;
        // A null user id sends the combined request, so user info is refreshed together with the
        // list.
        if(OnlineSettings.GetIntProperty("OL_USERID") == null)
        {
            // login and update userinfo
            OnlineController.Instance.ListAwardRankUpdate(OnRequestCallback2);
            return;
        }
		OnlineController.Instance.ListAwardRank(OnRequestCallback1);
	}
    

	public EntityAwardRank GetEntityAwardRank(int index)
	{
	    if (response != null && response.matchList != null && index >= 0 && response.matchList.Count > index)
	    {
	        return response.matchList[index];
	    }
	    return null;
	}

	public int GetEntityAwardRankNum()
	{
	    return response != null ? response.matchList.Count : 0;
	}
	#endregion
	#region protected
	protected void OnRequestCallback1(object request, object response, int error)
	{
		this.response = response as ResponseAwardRank;
		if (this.response != null 
			&& this.response.matchList != null
			&& this.response.matchList.Count != 0)
		{
			IsLoaded = true;
			for (int index = 0; index < this.response.matchList.Count; index++)
			{
				if (this.response.matchList[index] != null)
				{
					this.response.matchList[index].SortAwardList();
				}
			}
		}
		if (onRequestCallback != null)
		{
			// A zero transport error combined with a nonzero server status is passed on as that
			// status code.
			if (error == 0 && this.response.status.Value != 0)
            {
                error = this.response.status.Value;
            }
            onRequestCallback(request, response, error);
		}
	}

    protected void OnRequestCallback2(object request, object response, int error)
    {
        if (response != null)
        {
            // Splits the combined reply. The match query part becomes the stored response, and the
            // user part goes to OnlineController together with the request's user-update part.
            this.response = ((ResponseAwardRankUpdate)response).matchQueryRsp;
            user = ((ResponseAwardRankUpdate)response).userUpdateRsp;
            OnlineController.Instance.OnUpdateUserInfoCallback(((RequestAwardRankUpdate)request).userUpdateReq, user);
            if (this.response != null
                && this.response.matchList != null
                && this.response.matchList.Count != 0)
            {
                IsLoaded = true;
                for (int index = 0; index < this.response.matchList.Count; index++)
                {
                    if (this.response.matchList[index] != null)
                    {
                        this.response.matchList[index].SortAwardList();
                    }
                }
            }
            if (onRequestCallback != null)
            {
                if (error == 0 && ((ResponseAwardRankUpdate)response).status != 0)
                {
                    error = ((ResponseAwardRankUpdate)response).status.Value;
                }
                onRequestCallback(request, response, error);
            }
        }
		else
		{
			// A null reply leaves the earlier stored response in place, and the callback still
			// receives the original error.
			if (onRequestCallback != null)
			{
				onRequestCallback(request, response, error);
			}
		}
    }
    #endregion
    #region member variables
    /// <summary>
    /// The paging methods wrap around only when the list is longer than this.
    /// </summary>
    private const int VIEW_NUM = 3;

    private ResponseAwardRank response;
    private ResponseUserUpdate user;

	/// <summary>
	/// The setter does not check the range; GetCurrentEntity returns null for any index outside the
	/// list.
	/// </summary>
	private int currentItem;

	private Constant.VoidObjectDelegate onRequestCallback;

    private static AwardRankManager instance;
	#endregion
}
