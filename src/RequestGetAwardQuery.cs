/*
 * Paged request carrying match and user ids and protocol version, plus the user's name, real name
 * and phone number as strings.
 */
using System;

    public class RequestGetAwardQuery : RequestQueryBase
    {
        public Nullable<int> matchId { get; set; }

        public string phoneNum { get; set; }

        public Nullable<int> protocolVer { get; set; }

        public string realName { get; set; }
     
        public Nullable<int> userId { get; set; }

        public string userName { get; set; }

    }
