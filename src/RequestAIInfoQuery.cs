/*
 * Paged query naming a match and a user, plus protocol version; unset fields stay null.
 */
using System;

public class RequestAIInfoQuery: RequestQueryBase
{
    public Nullable<int> matchId { get; set; }

    public Nullable<int> protocolVer { get; set; }

    public Nullable<int> userId { get; set; }
}
