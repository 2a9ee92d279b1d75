/*
 * Paged query naming a user and a channel, plus protocol version; each value may be null.
 */
using System;

    public class RequestAwardRankQuery : RequestQueryBase
    {
	    public Nullable<int> protocolVer { get; set; }

	    public Nullable<int> userId { get; set; }

	    public Nullable<int> wmChannel { get; set; }
    }
