/*
 * Plain data holder for project basics: an id, a name, a description, an expiry time and a bool
 * priority.
 */
using System;

namespace QuaraTia.Event {
    public class CreateOneEven {
        private string id;
        private string pname;
        private string description;
        /// <summary>
        /// An unset expiry reads as DateTime.MinValue, because DateTime is a value type and cannot
        /// be null.
        /// </summary>
        private DateTime expire_datetime;
        private bool priority;
        public string Id { get => id; set => id = value; }
        public string Pname { get => pname; set => pname = value; }
        public string Description { get => description; set => description = value; }
        public DateTime Expire_datetime { get => expire_datetime; set => expire_datetime = value; }
        public bool Priority { get => priority; set => priority = value; }
    }
}
