/*
 * Paged response whose payload is a list of records.
 */
using System.Collections.Generic;

    public class ResponseRecordQuery: ResponseQueryBase
    {

        public List<EntityRecord> recordList { get; set; }
    }
