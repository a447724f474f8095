using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;

namespace Transmate
{
    /// <summary>
    /// 术语萃取结果:出现次数不少于最小频率的候选术语,按频率从高到低;
    /// 选中的术语填上译文后可保存到术语库
    /// </summary>
    public partial class XtraTermExtractionShow : XtraForm
    {
        private string soulang;
        private string tranlang;

        private List<MemoryFields> list;

        public XtraTermExtractionShow(List<MemoryFields> lit, string minimumFrequency, string SouLang, string TranLang)
        {
            InitializeComponent();
            soulang = SouLang;
            tranlang = TranLang;
            int min = Convert.ToInt32(minimumFrequency);
            list = lit.Where(m => m.Number >= min).OrderByDescending(m => m.Number).ToList();
            gridControl1.DataSource = list;
            labelControl1.Text = string.Format("共{0}个候选术语", list.Count);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            List<MemoryFields> selected = gridView1.GetSelectedRows().Where(r => r >= 0).Select(r => list[r]).ToList();
            if (selected.Count == 0)
            {
                XtraMessageBox.Show("请选择要保存的术语", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (selected.Any(m => string.IsNullOrWhiteSpace(m.Tran)))
            {
                XtraMessageBox.Show("请填写所选术语的译文", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            int count = new TermFileSwrvice().InsertTerm(selected, soulang, tranlang, saveFileDialog1.FileName);
            XtraMessageBox.Show(string.Format("成功保存{0}条术语", count), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
