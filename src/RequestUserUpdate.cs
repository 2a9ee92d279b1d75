using System;

    /// <summary>
    /// The user's profile as sent with a login or update; id is null until the server has given
    /// one.
    /// </summary>
    public class RequestUserUpdate : EntityUserInfo
    {
        public Nullable<int> protocolVer { get; set; }
    }
