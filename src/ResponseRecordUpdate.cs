/*
 * Result for a single record in an update: a raceId and a status, both nullable.
 */
using System;

    public class ResponseRecordUpdate
    {
        public Nullable<int> raceId { get; set; }

        public Nullable<int> status { get; set; }
    }
