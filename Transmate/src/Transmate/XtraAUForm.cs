using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using Transmate.FromEvent;

namespace Transmate
{
    /// <summary>
    /// 添加一条术语(isTerm为true,写入术语库)或一条记忆(写入记忆库)
    /// </summary>
    public class XtraAUForm : XtraUpdataCorpus
    {
        private readonly bool isTerm;

        public XtraAUForm(string sou, string tran, string termPath, string title, bool isTerm)
        {
            Sl = sou;
            Tl = tran;
            DbName = termPath;
            Text = title;
            this.isTerm = isTerm;
            // 术语有备注,记忆有精确匹配状态
            checkEdit1.Visible = !isTerm;
            labelControl3.Visible = isTerm;
            memoEdit3.Visible = isTerm;
        }

        protected override bool SaveEntry()
        {
            string orig = memoEdit1.Text.Trim();
            string tran = memoEdit2.Text.Trim();
            int count;
            if (isTerm)
            {
                List<MemoryFields> list = new List<MemoryFields> { new MemoryFields { Orig = orig, Tran = tran, Notes = memoEdit3.Text.Trim() } };
                count = new TermFileSwrvice().InsertTerm(list, Sl, Tl, DbName);
            }
            else
            {
                count = new MemFileService().InsertMemBy_Sqlite(orig, tran, checkEdit1.Checked, Sl, Tl, DbName, ConnectionString.SqlitePwd);
            }
            if (count > 0)
            {
                XtraMessageBox.Show("添加成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            XtraMessageBox.Show("该条目已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
