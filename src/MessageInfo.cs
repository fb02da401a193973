/*
 * Holds one message record as public settable properties, with no logic or validation, so every
 * value is whatever the caller assigns.
 */
using System;

namespace GalbeLor.RealTime.Model
{
    public class MessageInfo
    {
        public long id { get; set; } // id
        public DateTime created_at { get; set; } //Datetime
        public long room_id { get; set; } // numeric
        public string room_name { get; set; } // string
        public Guid created_user_id { get; set; } //guid
        public string created_user_name { get; set; } //string
        public string message { get; set; } // string
        public string data { get; set; } // string
        public string path { get; set; } // string
        public string event_name { get; set; } // string
        /// <summary>
        /// Kept as a string, unlike the Guid-typed created_user_id, so its format is not checked
        /// here.
        /// </summary>
        public string octa_user_guid { get; set; } // string
        public string sender_profile_photo { get; set; } // string
    }
}
