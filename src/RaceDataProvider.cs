/*
 * Supplies paged race-record rows for a table. GetRequest fills a reused query for the chosen
 * level, optional car and current user. CallServer sends it through the online controller, and
 * GetRowData turns each returned record into seven display cells.
 */
using System;
using UnityEngine;
using OnlinePCSDK;

public class RaceDataProvider : TableDataProvider {

    public int levelId;

    public int? carId;

    public UIAtlas atlasAvatar;
    public UIAtlas atlasBarge;
    public UIAtlas atlasIcons;

    private RequestRecordQuery request;

    protected override void CallServer(System.Object request, Constant.VoidObjectDelegate callback)
    {
        OnlineController.Instance.ListRecords(request, callback);
    }

    protected override int[] GetHeaderStrings()
    {
        // These are text ids for the seven column headers, in the order SetRowData fills columns 0
        // to 6.
        return new[] { 295, 296, 297, 307, 308, 309, 310 };
    }

    public override int GetRecordCount()
    {
        ResponseRecordQuery r = (ResponseRecordQuery)response;
        // A missing response or record list counts as zero rows.
        if (r != null && r.recordList != null)
        {
            return r.recordList.Count;
        }

        return 0;
    }

	protected override RequestQueryBase GetRequest()
	{
        if (request == null)
        {
            request = new RequestRecordQuery();
        }

        // The request object is kept between calls, so each call overwrites its fields, and a null
        // carId is sent as null.
        request.carId = carId;
        request.levelId = levelId;
        request.pageSize = 8; 
        request.userId = OnlineSettings.GetIntProperty("OL_USERID");

        return request;
	}

    public override CellData[] GetRowData(int row)
    {
        ResponseRecordQuery r = (ResponseRecordQuery)response;
        // row counts across all pages, so subtracting the page offset gives the index within this
        // page: row 10 with offset 8 reads recordList[2].
        EntityRecord record = r.recordList[row - response.pageOffset.Value];
        return SetRowData(row, record);
    }

    public CellData[] SetRowData(int row, EntityRecord record)
    {
        // Column 0 is the 1-based rank.
        SetColData(0, row + 1);
        SetColData(1, atlasAvatar, "Avatar_" + record.icon, record.name);

        // The badge comes from the record's skill points.
        ArchiveInfo ia = ArchiveInfoManager.GetArchivementBySkillPoint(record.skill.Value);
        SetColData(2, atlasBarge, ia.Icon, ia.ArchiveName);

        // record.t is divided by 100 before it is formatted.
        SetColData(3, Utils.ConvertTime2String(record.t.Value / 100f));

        CarInfo car = CarInfoManager.GetCarInfoByGID(record.cid.Value);
        SetColData(4, car.CarName);

        SetColData(5, atlasIcons, "IconN2O", record.n2o);
        SetColData(6, record.crash);

        return rowData;
    }
}
