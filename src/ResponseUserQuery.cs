/*
 * Paged response whose payload is a list of user info entities.
 */
using System.Collections.Generic;

    public class ResponseUserQuery: ResponseQueryBase
    {
        public List<EntityUserInfo> userList { get; set; }
    }
