/*
 * Unpaged reply holding per-record update results, an overall status and a user update result.
 */
using System;

    public class ResponseUpdate
    {
        public ResponseRecordUpdate[] records { get; set; }

        public Nullable<int> status { get; set; }

        public ResponseUserUpdate user { get; set; }
    }
