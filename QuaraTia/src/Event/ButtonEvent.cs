/*
 * Event arguments carrying one bool per edit command: copy, select all, undo, redo, cut, paste,
 * copy source and insert link. It also carries next-row and up-rows navigation flags. Every flag
 * defaults to false, so a handler sees only the ones the raiser set to true.
 */
using System;

namespace QuaraTia.Event {
    public class ButtonEvent : EventArgs {
        private bool iCopy;
        private bool iAll;
        private bool iUndo;
        private bool iRedo;
        private bool iCut;
        private bool iPaste;
        private bool iCopySource;
        private bool iInsertLinkButton;
        public bool ICopy { get => iCopy; set => iCopy = value; }
        public bool IAll { get => iAll; set => iAll = value; }
        public bool IUndo { get => iUndo; set => iUndo = value; }
        public bool IRedo { get => iRedo; set => iRedo = value; }
        public bool ICut { get => iCut; set => iCut = value; }
        public bool IPaste { get => iPaste; set => iPaste = value; }
        public bool ICopySource { get => iCopySource; set => iCopySource = value; }
        public bool IInsertLinkButton { get => iInsertLinkButton; set => iInsertLinkButton = value; }

        /// <summary>
        /// The row-movement flags are separate from the command flags above and can be set together
        /// with them.
        /// </summary>
        private bool nextRow;

        public bool NextRow
        {
            get { return nextRow; }
            set { nextRow = value; }
        }

        private bool upRows;

        public bool UpRows
        {
            get { return upRows; }
            set { upRows = value; }
        }

    }
}
