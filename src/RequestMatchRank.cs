/*
 * Paged query naming a match and a user, plus protocol version; ids may be null.
 */
using System;

    public class   RequestMatchRank :RequestQueryBase
    {
	    public Nullable<int> matchId { get; set; }
	    public Nullable<int> protocolVer { get; set; }
	    public Nullable<int> userId { get; set; }
    }
