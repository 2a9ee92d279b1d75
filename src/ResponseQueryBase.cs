/*
 * Base fields shared by the paged responses: status, page offset, total count and myPosition, each
 * nullable.
 */
using System;

    public class ResponseQueryBase
    {
        public Nullable<int> myPosition { get; set; }

        public Nullable<int> pageOffset { get; set; }

        public Nullable<int> status { get; set; }

        public Nullable<int> totalCount { get; set; }
    }
