/*
 * Paged query naming a car, a level and a user; each id may be null.
 */
using System;

    public class RequestRecordQuery:RequestQueryBase
    {
        public Nullable<int> carId { get; set; }

        public Nullable<int> levelId { get; set; }

        public Nullable<int> userId { get; set; }
    }
