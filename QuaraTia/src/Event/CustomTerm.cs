/*
 * Data holder for one term or memory match. It holds the source and target words, a status image
 * and where the match came from. The match percentage is kept both as text and as an int (Centi).
 * It also holds an id, a disabled-term flag and notes.
 */
namespace QuaraTia.Event {
    using System.Drawing;

    public class CustomTerm {
        private string souword;
        /// <summary>
        /// The image is only stored and returned here; nothing in this class disposes it.
        /// </summary>
        private Image status;
        private string tranword;
        private string fromAddress;
        private string percentage;
        /// <summary>
        /// 是否是禁用的术语
        /// </summary>
        private bool cex;


        public string Souword
        {
            get { return souword; }
            set { souword = value; }
        }
       
        public Image Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Tranword
        {
            get { return tranword; }
            set { tranword = value; }
        }

        public string FromAddress
        {
            get { return fromAddress; }
            set { fromAddress = value; }
        }

        /// <summary>
        /// Percentage is a string and Centi is an int. They are set separately, and nothing here
        /// keeps them in step.
        /// </summary>
        public string Percentage
        {
            get { return percentage; }
            set { percentage = value; }
        }

        public int Centi
        {
            get { return centi; }
            set { centi = value; }
        }

        /// <summary>
        /// Id and Centi are value types, so they read as 0 until assigned.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int centi;
        private int id;

        public bool Cex
        {
            get { return cex; }
            set { cex = value; }
        }

        /// <summary>
        /// 记忆的备注
        /// </summary>
        public string Notes { get; set; }
    }
}
