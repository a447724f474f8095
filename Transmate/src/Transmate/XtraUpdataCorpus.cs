using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using Transmate.FromEvent;

namespace Transmate
{
    /// <summary>
    /// 修改一条记忆(结果列表中的记忆库命中):原文、译文、精确匹配
    /// </summary>
    public partial class XtraUpdataCorpus : XtraForm
    {
        private string sl;
        private string tl;

        /// <summary>
        /// 保存成功后为true
        /// </summary>
        public bool Result;

        /// <summary>
        /// 记忆库或术语库文件
        /// </summary>
        protected string DbName;

        /// <summary>
        /// 条目在库中的编号
        /// </summary>
        protected int Id;

        protected XtraUpdataCorpus()
        {
            InitializeComponent();
        }

        public XtraUpdataCorpus(string sl, string tl, string dbName, string sou, string tran, bool exact, int id, string title)
            : this()
        {
            Sl = sl;
            Tl = tl;
            DbName = dbName;
            Id = id;
            Text = title;
            memoEdit1.Text = sou;
            memoEdit2.Text = tran;
            checkEdit1.Checked = exact;
        }

        /// <summary>
        /// 源语言
        /// </summary>
        public string Sl
        {
            get { return sl; }
            set
            {
                sl = value;
                labelControl1.Text = value + "：";
            }
        }

        /// <summary>
        /// 目标语言
        /// </summary>
        public string Tl
        {
            get { return tl; }
            set
            {
                tl = value;
                labelControl2.Text = value + "：";
            }
        }

        /// <summary>
        /// 写入库中,返回是否成功
        /// </summary>
        protected virtual bool SaveEntry()
        {
            bool success = new MemFileService().UpdataLoaclMem(memoEdit1.Text.Trim(), memoEdit2.Text.Trim(), checkEdit1.Checked, Sl, Tl, Id, DbName, ConnectionString.SqlitePwd);
            XtraMessageBox.Show(success ? "修改成功" : "修改失败", "Transmate", MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            return success;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (memoEdit1.Text.Trim() == "" || memoEdit2.Text.Trim() == "")
            {
                XtraMessageBox.Show(Sl + "和" + Tl + "都不能为空。", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (SaveEntry())
            {
                Result = true;
                Close();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
