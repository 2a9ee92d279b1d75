/*
 * Paged response whose payload is a list of award rank items.
 */
using System.Collections.Generic;

    public class ResponseAwarkRankQuery:ResponseQueryBase
    {
        public List<EntityAwardRankItem> rankList { get; set; }
    }
