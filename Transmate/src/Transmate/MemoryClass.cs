using System;

namespace Transmate
{
    /// <summary>
    /// Settings for one translation memory: whether it is in use, whether it is updated, its name,
    /// path, languages and description.
    /// </summary>
    public class MemoryClass
    {
        private bool useState;
        /// <summary>
        /// This public field is the same storage as UpdateStatus, so writing either one changes
        /// both.
        /// </summary>
        public bool updateStatus;

        public bool UseState
        {
            set { this.useState = value; }
            get
            {
                return this.useState;
            }
        }

        public bool UpdateStatus
        {
            set { this.updateStatus = value; }
            get
            {
                return this.updateStatus;
            }
        }

        public string MemoryName { set; get; }
        public string MemoryPaths { set; get; }
        public string MemoriesSourceLanguage { set; get; }
        public string MemoryTargetLanguages { set; get; }
        public string MemoryDescription { set; get; }
    }
}
