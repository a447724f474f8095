/*
 * Shows a fixed feedback message and opens the link's own text through ShellOpen when the link is
 * clicked. The private constructor makes callers go through Instance, which hands out one shared
 * form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 反馈信息：告诉用户到哪里反馈问题和建议。整个程序只有一个，关闭后再取时重新创建。
    /// </summary>
    public partial class XtraFeedBackInfo : XtraForm
    {
        private static XtraFeedBackInfo instance;

        /// <summary>
        /// 唯一的反馈窗口
        /// </summary>
        public static XtraFeedBackInfo Instance
        {
            get
            {
                // A form closed after Show is disposed, so the next read of Instance builds a
                // fresh one.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new XtraFeedBackInfo();
                }
                return instance;
            }
        }

        private XtraFeedBackInfo()
        {
            InitializeComponent();
            this.Icon = Transmate.Properties.Resources.Transmate128;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            YmGeneralLib.Generic.GenericClass.ShellOpen(linkLabel1.Text);
        }

        private void CloseSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
