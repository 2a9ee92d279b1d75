/*
 * Paged upload of one result: car id, level and paint, the crash and n2o counts and match time,
 * with match, user and protocol version ids and the user's name, real name and phone number;
 * numeric fields stay null when unset.
 */
using System;

    public class RequestUploadAwardRankRecode: RequestQueryBase
    {
        public Nullable<int> carId { get; set; }

        public Nullable<int> carLevel { get; set; }

        public Nullable<int> carPaint { get; set; }

        public Nullable<int> crashCount { get; set; }
        
        public Nullable<int> matchId { get; set; }
     
        public Nullable<int> matchTime { get; set; }
        
        public Nullable<int> n2oCount { get; set; }

        public string phoneNum { get; set; }
        
        public Nullable<int> protocolVer { get; set; }
        
        public string realName { get; set; }

        public Nullable<int> userId { get; set; }

        public string userName { get; set; }

    }
