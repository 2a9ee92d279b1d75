/*
 * Unpaged reply with a nullable status and a non-nullable support flag that defaults to false.
 */
using System;

    public class ResponseSmsSupport
    {
	    public Nullable<int> status { get; set; }

	    public bool support  { get; set; }
    }
