using System.Collections.Generic;

    /// <summary>
    /// The AI rivals of one match, with the inherited status fields.
    /// </summary>
    public class ResponseAIInfo: ResponseQueryBase
    {
        public List<EntityAwardRankAIInfo> aiList { get; set; }
    }
