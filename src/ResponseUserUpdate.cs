/*
 * Result of a user update: a status and the user id, both nullable.
 */
using System;

    public class ResponseUserUpdate
    {
        public Nullable<int> status { get; set; }

        public Nullable<int> userId { get; set; }
    }
