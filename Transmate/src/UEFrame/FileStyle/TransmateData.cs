using System;
using YmGeneralLib.Generic;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 一个句段：原文、译文（富文本时为表格显示的HTML）、状态（Status的JSON）、行号、段落号、注释
    /// </summary>
    public class TransmateData
    {
        private string souWord = string.Empty;
        private string tranWord = string.Empty;
        private static readonly string UntranslatedStatus = new Status("未翻译", "", "", "", "").JsonSerializer();

        private string tranStatus = UntranslatedStatus;

        /// <summary>
        /// 行号（打开文件时按顺序重编）
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 原文段落号：句段在原文档中所在段落（单元格、文本行）的序号，导出时按它放回译文
        /// </summary>
        public int ParagraphIndex { get; set; }

        /// <summary>
        /// 原文
        /// </summary>
        public string SouWord
        {
            get { return souWord; }
            set { souWord = value ?? string.Empty; }
        }

        /// <summary>
        /// 译文
        /// </summary>
        public string TranWord
        {
            get { return tranWord; }
            set { tranWord = value ?? string.Empty; }
        }

        /// <summary>
        /// 原文纯文本
        /// </summary>
        public string SouWordPlainText
        {
            get { return UEFrame.FormatHelper.HtmlToPlainText(SouWord); }
        }

        /// <summary>
        /// 译文纯文本
        /// </summary>
        public string TranWordPlainText
        {
            get { return UEFrame.FormatHelper.HtmlToPlainText(TranWord); }
        }

        /// <summary>
        /// 翻译状态（Status的JSON）
        /// </summary>
        public string TranStatus
        {
            get { return tranStatus; }
            set { tranStatus = value ?? string.Empty; }
        }

        /// <summary>
        /// 翻译状态，同TranStatus
        /// </summary>
        public string TranStat
        {
            get { return TranStatus; }
            set { TranStatus = value; }
        }

        /// <summary>
        /// 句段是否已确认翻译：即TranStatus中的状态为“已完成”，置true时把状态改为“已完成”
        /// </summary>
        public bool StateTranslation
        {
            get
            {
                var status = TranStatus.JsonDeserialize<Status>();
                return status != null && status.TranStatus == "已完成";
            }
            set
            {
                if (value)
                {
                    TranStatus = TransStatusHelper.UpdateTranStatus(TranStatus, "已完成");
                }
            }
        }

        /// <summary>
        /// 注释
        /// </summary>
        public string Annotation { get; set; }

        public TransmateData Clone()
        {
            return (TransmateData)MemberwiseClone();
        }
    }
}
