/*
 * Paged query with a user id and a numeric queryType; both may be null.
 */
using System;

    public class RequestUserQuery: RequestQueryBase
    {
        public Nullable<int> queryType { get; set; }

        public Nullable<int> userId { get; set; }
    }
