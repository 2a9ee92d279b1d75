/*
 * Unpaged request, not derived from the query base, carrying the imsi string, two plugin ids and
 * protocol version.
 */
using System;

    public class RequestSmsSupport
    {
	    public Nullable<int> activePluginId { get; set; }
	    public string imsi { get; set; }
	    public Nullable<int> pluginId { get; set; }
	    public Nullable<int>  protocolVer { get; set; }
    }
