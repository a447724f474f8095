/*
 * Describes a row change: its direction, the row's previous source and target text, and a state
 * flag.
 */
namespace QuaraTia.Event {
    public class RowChengeEvent {
        public RowChengeEnum Direction { get; set; }
        public string OldSouText { get; set; }

        public string OldTranText { get; set; }

        public bool State { get; set; }

        /// <summary>
        /// Only OldSouText is set to empty; OldTranText stays null until assigned.
        /// </summary>
        public RowChengeEvent()
        {
            OldSouText = string.Empty;
        }
    }
}
