// Stand-in for the Tmxmall plug-in's ribbon command (Tmxmall.dll, outside code): the program adds a
// button for it (AbstractCommand). Run asks for the Tmxmall account (user name and client_id) and
// saves it in Documents\Transmate\TmxUserCfg.xml, the file the program's reference search also reads.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Plugin;

namespace TmxMall
{
    public class TmxMallCommand : AbstractCommand
    {
        public TmxMallCommand()
        {
            Caption = "Tmxmall设置";
            Bitmap icon = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(icon))
            using (Font font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.Clear(Color.FromArgb(0, 122, 204));
                g.DrawString("TM", font, Brushes.White, 5f, 9f);
            }
            LargeIcon = icon;
        }

        public override void Run()
        {
            using (Form form = new Form())
            {
                TextBox user = new TextBox { Left = 90, Top = 15, Width = 200, Text = TmxMallHelper.ReadConfig("UserName") };
                TextBox client = new TextBox { Left = 90, Top = 45, Width = 200, Text = TmxMallHelper.ReadConfig("ClientId") };
                Button ok = new Button { Text = "确定", Left = 130, Top = 80, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "取消", Left = 215, Top = 80, DialogResult = DialogResult.Cancel };
                form.Text = "Tmxmall设置";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ClientSize = new Size(310, 115);
                form.Controls.Add(new Label { Text = "用户名：", Left = 15, Top = 18, Width = 75 });
                form.Controls.Add(new Label { Text = "client_id：", Left = 15, Top = 48, Width = 75 });
                form.Controls.AddRange(new Control[] { user, client, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SaveAccount(user.Text.Trim(), client.Text.Trim());
                }
            }
        }

        /// <summary>Writes the account into TmxUserCfg.xml, keeping its other settings.</summary>
        internal static void SaveAccount(string userName, string clientId)
        {
            string path = TmxMallHelper.ConfigPath;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (File.Exists(path))
            {
                doc.Load(path);
            }
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "TmxConfig")
            {
                doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                root = doc.CreateElement("TmxConfig");
                doc.AppendChild(root);
            }
            SetValue(root, "UserName", userName);
            SetValue(root, "ClientId", clientId);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            doc.Save(path);
        }

        private static void SetValue(XmlElement root, string name, string value)
        {
            XmlNode node = root.SelectSingleNode(name) ?? root.AppendChild(root.OwnerDocument.CreateElement(name));
            node.InnerText = value;
        }
    }
}
