using System.Collections.Generic;
using UnityEngine;

namespace OnlinePCSDK
{
	/// <summary>
	/// A paged table filled from the server: a header row and one row per record of the page,
	/// the player's own row highlighted. Subclasses build the request, call the server and turn
	/// each record into cells with SetColData.
	/// </summary>
	public abstract class TableDataProvider : MonoBehaviour
	{
		/// <summary>
		/// Copied for every cell: a UILabel, and a UISprite for the icon columns.
		/// </summary>
		public GameObject cellTemplate;
		/// <summary>
		/// The cells' parent; the table is centred on it.
		/// </summary>
		public GameObject table;
		public Vector3 size = new Vector3(1600f, 540f, 0f);
		public float rowHeight = 60f;
		/// <summary>
		/// One per column, widths as shares of size.x.
		/// </summary>
		public CellLayout[] layouts;
		/// <summary>
		/// The waiting text, then the player's position.
		/// </summary>
		public UILabel labelInfo;

		public ResponseQueryBase response;

		protected CellData[] rowData;

		private List<CellWidget[]> rows = new List<CellWidget[]>();

		private int pageOffset;

		protected abstract void CallServer(System.Object request, Constant.VoidObjectDelegate callback);

		protected abstract int[] GetHeaderStrings();

		public abstract int GetRecordCount();

		protected abstract RequestQueryBase GetRequest();

		/// <summary>
		/// row counts from the first record of the whole table, not of the page.
		/// </summary>
		public abstract CellData[] GetRowData(int row);

		public void Query(int offset)
		{
			pageOffset = offset;
			RequestQueryBase request = GetRequest();
			request.pageOffset = offset;
			labelInfo.text = i18n.GetString(27) + "...";
			CallServer(request, OnQueryCallback);
		}

		public void NextPage()
		{
			int pageSize = GetRequest().pageSize.Value;
			if (response != null && pageOffset + pageSize < response.totalCount.GetValueOrDefault())
			{
				Query(pageOffset + pageSize);
			}
		}

		public void PrevPage()
		{
			if (pageOffset > 0)
			{
				Query(Mathf.Max(0, pageOffset - GetRequest().pageSize.Value));
			}
		}

		protected void SetColData(int col, object value)
		{
			SetColData(col, null, null, value);
		}

		protected void SetColData(int col, UIAtlas atlas, string iconName, object value)
		{
			if (rowData == null)
			{
				rowData = new CellData[GetHeaderStrings().Length];
			}
			CellData data = new CellData();
			data.iconAtlas = atlas;
			data.iconName = iconName;
			data.text = (value == null) ? string.Empty : value.ToString();
			rowData[col] = data;
		}

		private void OnQueryCallback(object request, object response, int error)
		{
			// The view may have been closed while the request ran.
			if (this == null)
			{
				return;
			}
			ResponseQueryBase r = response as ResponseQueryBase;
			if (error == 0 && r.status.GetValueOrDefault() != 0)
			{
				error = r.status.Value;
			}
			if (error != 0)
			{
				labelInfo.text = string.Empty;
				OnlineController.Instance.ShowErrorMessage(error, gameObject, Retry, null);
				return;
			}
			if (r.pageOffset == null)
			{
				r.pageOffset = pageOffset;
			}
			this.response = r;
			ShowPage();
		}

		private void Retry(GameObject go)
		{
			Query(pageOffset);
		}

		private void ShowPage()
		{
			if (rows.Count == 0)
			{
				CreateCells(GetRequest().pageSize.Value + 1);
			}
			int[] headers = GetHeaderStrings();
			for (int c = 0; c < headers.Length; c++)
			{
				rows[0][c].SetLabel(OnlineSettings.COL_HEADER_COLOR + i18n.GetString(headers[c]));
			}
			int count = GetRecordCount();
			for (int i = 1; i < rows.Count; i++)
			{
				int row = response.pageOffset.Value + i - 1;
				CellWidget[] cells = rows[i];
				CellData[] data = (i - 1 < count) ? GetRowData(row) : null;
				// myPosition is the player's place, counted from 1.
				bool mine = response.myPosition == row + 1;
				for (int c = 0; c < cells.Length; c++)
				{
					cells[c].obj.SetActive(data != null);
					if (data != null)
					{
						cells[c].SetData(data[c]);
						if (mine)
						{
							cells[c].SetLabel(OnlineSettings.COL_HILI_COLOR + data[c].text);
						}
					}
					else
					{
						cells[c].Clear();
					}
				}
			}
			labelInfo.text = (response.myPosition == null) ? string.Empty : i18n.GetString(295) + " " + response.myPosition + "/" + response.totalCount;
		}

		/// <summary>
		/// Rows from the top, columns from the left, each cell centred in its share of the width.
		/// </summary>
		private void CreateCells(int rowCount)
		{
			for (int r = 0; r < rowCount; r++)
			{
				CellWidget[] cells = new CellWidget[layouts.Length];
				float left = -size.x * .5f;
				for (int c = 0; c < layouts.Length; c++)
				{
					GameObject go = (GameObject)Instantiate(cellTemplate);
					go.transform.parent = table.transform;
					go.transform.localPosition = new Vector3(left + layouts[c].width * size.x * .5f, size.y * .5f - rowHeight * (r + .5f), 0f);
					go.transform.localScale = Vector3.one;
					go.SetActive(true);
					cells[c] = new CellWidget(go, size, layouts[c]);
					left += layouts[c].width * size.x;
				}
				rows.Add(cells);
			}
		}
	}
}
