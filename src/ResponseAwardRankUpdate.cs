    /// <summary>
    /// Pairs the rank query response with the user update response, matching the shape of
    /// RequestAwardRankUpdate.
    /// </summary>
    public class ResponseAwardRankUpdate:ResponseQueryBase
    {
        public ResponseAwardRank matchQueryRsp { get; set; }

        public ResponseUserUpdate userUpdateRsp { get; set; }
    }
