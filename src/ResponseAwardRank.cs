/*
 * Paged response with a curDate long and a list of award rank entries.
 */
using System;

    public class ResponseAwardRank: ResponseQueryBase
    {
        public Nullable<long> curDate { get; set; }

	    public System.Collections.Generic.List<EntityAwardRank> matchList { get; set; }
    }
