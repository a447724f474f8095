using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;

namespace Transmate
{
    /// <summary>
    /// 修改一条术语(结果列表中的术语库命中):原文、译文、备注
    /// </summary>
    public class XtraUpdateTerm : XtraUpdataCorpus
    {
        public XtraUpdateTerm(string sl, string tl, string dbName, string sou, string tran, bool exact, int id, string title, string date)
            : base(sl, tl, dbName, sou, tran, exact, id, title)
        {
            checkEdit1.Visible = false;
            labelControl3.Visible = true;
            memoEdit3.Visible = true;
            // 备注不在结果列表中,从术语库中取
            MemoryFields term = new TermFileSwrvice().QueryTerm(sl, tl, dbName).Find(t => t.Id == id);
            if (term != null)
            {
                memoEdit3.Text = term.Notes;
            }
        }

        protected override bool SaveEntry()
        {
            bool success = new TermFileSwrvice().UpdataLoaclTermBy_ID(Id, Sl, Tl, memoEdit1.Text.Trim(), memoEdit2.Text.Trim(), DbName, memoEdit3.Text.Trim());
            XtraMessageBox.Show(success ? "修改成功" : "修改失败", "Transmate", MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            return success;
        }
    }
}
