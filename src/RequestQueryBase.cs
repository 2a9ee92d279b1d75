/*
 * Paging base for the request types: an offset and a page size, each null when unset.
 */
using System;

        public class RequestQueryBase
        {
            public Nullable<int> pageOffset { get; set; }

            public Nullable<int> pageSize { get; set; }
        }
