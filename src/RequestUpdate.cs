    /// <summary>
    /// Unpaged update carrying an array of records and a single user update.
    /// </summary>
    public class RequestUpdate
    {
        public EntityRecord[] records { get; set; }

        public RequestUserUpdate user { get; set; }
    }
