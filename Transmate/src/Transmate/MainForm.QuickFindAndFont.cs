/*
 * Builds the English-to-Chinese and Chinese-to-English quick-lookup pages and handles the ribbon
 * commands that format text in the active translation editor. Each lookup writes an HTML file at
 * _strPath through the _fs/_sw fields, downloads the Youdao search page for _keyWord, copies
 * selected sections into the file, closes it and shows it in webBrowser3. InertHtml strips active
 * content from each copied section. The bold, italic, underline and font commands all locate the
 * rich-edit control through GetActiveEditorRichEditControl and change the selection through
 * ModifySelectedTextStyle, which brackets each change in a character-update block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit.API.Native;
using Transmate.Properties;
using TransmateEnterprise;
using UEFrame;
using QuaraTia;
using DevExpress.XtraRichEdit;
using YmGeneralLib;
namespace Transmate
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// 英汉快查
        /// </summary>
        private void En_ChiQuickFind()
        {

            // The method runs in stages, each in its own try block: open the file and write the
            // head, download and parse the page, write each dictionary section, close the tags,
            // then navigate. A failure in one section skips only that section.
            try
            {
                //生成文件
                if (File.Exists(_strPath))
                {
                    File.Delete(_strPath);
                }
                // The stream and writer are kept in the _fs and _sw fields because every section
                // below writes through them. They are closed before navigation so the browser
                // reads a complete file.
                _fs = new FileStream(_strPath, FileMode.Create, FileAccess.ReadWrite); //实例化文件输入流
                _sw = new StreamWriter(_fs);
                _sw.Write("<html>"); //定义HTML
                _sw.Write("<head>"); //定义头部
                // StreamWriter(Stream) encodes as UTF-8, and this meta tag tells the browser
                // control so. IE=edge makes the control render in its newest mode rather than a
                // legacy one.
                _sw.Write("<meta charset='UTF-8' />");
                _sw.Write("<meta http-equiv='X-UA-Compatible' content='IE=edge'>");
                _sw.Write("<title>");
                _sw.Write("</title>");
                _sw.Write("</head>");
                // The selectors match class and id names in the copied dictionary markup. The
                // display:none rules hide the parts of each section that come along but are not
                // wanted, such as source links, extra examples and web phrases.
                _sw.WriteLine(
                    "<style>.ol p{margin:0;line-height: 25px;}.via,.do-detail,#webPhrase,.example-via,.more-example{display: none}.collapse-content {margin: 5px 0 10px 0;}.wordGroup {margin: 5px 0}.from{background-color:#81C0C0;}.collinsOrder{ float:left;}.collinsMajorTrans{background: #eff5f8;padding: 5px 0px 5px 0px;}.collinsMajorTrans p{ display:inline}.examples p{ display:inline}b{color: red;}.trans-container .ol li { list-style: decimal;margin: 0 0 .7em 0}.exampleLists{margin:0 0 5px 0;background: none repeat scroll 0% 0% #EFF5F8;}hr{margin-top:0px}ul{list-style: outside none none;margin: 0px;padding: 0px;}.title span{font-weight:bolder} body{ font-size:14px;font-family:'新宋体'}a{color:#000;text-decoration:none;cursor: text;}</style>");
                _sw.Write("<body>"); //htm body
            }
            catch (Exception ex)
            {
            }



            // The document is created outside the try block so it exists even if the download
            // fails. An empty document makes every SelectSingleNode below return null, so each
            // section is skipped except the concise heading.
            var doc = new HtmlAgilityPack.HtmlDocument();
            try
            {
                //GET方式链接有道词典，拼接要查询的条件，返回一个流

                //生成文件
                string url = "http://dict.youdao.com/search?le=eng&q=" + Uri.EscapeDataString(_keyWord) + "&keyfrom=dict.top";

                var wc =new System.Net.WebClient();
                var mystream = wc.OpenRead(url);
                var sr = new StreamReader(mystream); //定义返回流的读写对象，读取数据
                string src = sr.ReadToEnd();  //将流中的数据赋给字符串
                sr.Close();
                doc.LoadHtml(src);
            }
            catch (Exception ex)
            {

            }
            #region "简明释义"

            try
            {
                // The heading and rule are written before the lookup, so they appear even when the
                // page has no concise result. If the container has no ul, ullist is null, the next
                // line throws, and the source footer is skipped.
                _sw.WriteLine("<br/><span class='from'>简明释义</span>");
                _sw.WriteLine("<hr />");
                HtmlNode jianming = doc.DocumentNode.SelectSingleNode("//div[@id='phrsListTab']/div[@class='trans-container']");
                if(jianming!=null){
                    HtmlNode ullist = jianming.SelectSingleNode("ul");
                    // InnerText drops all tags, so the definitions arrive as one run of text
                    // without their list structure.
                    _sw.WriteLine(ullist.InnerText);
                }
                _sw.WriteLine("<div style='color:#aaa; font-size:12px;margin-top:5px;'>来源于有道</div>");
            }
            catch (Exception ex)
            {
            }

            #endregion
            #region "网络释义"

            try
            {
                // This path needs the exact nesting webTrans > webTransToggle > tWebTrans. Any
                // change in the page layout makes it null and the section is left out.
                HtmlNode webresult = doc.DocumentNode.SelectSingleNode("//div[@id='webTrans']/div[@id='webTransToggle']/div[@id='tWebTrans']");
                if (webresult != null)
                {
                    _sw.WriteLine("<font  class='from'><br/>网络释义</font>");
                    _sw.WriteLine("<br/><hr />");
                    _sw.WriteLine(InertHtml(webresult));
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "柯林斯"

            try
            {
                HtmlNode webresult =doc.DocumentNode.SelectSingleNode("//div[@id='collinsResult']/div[@class='trans-container']/div[@class='trans-content']/div[@class='collinsToggle trans-container']/div[@class='wt-container']");
                if (webresult != null)
                {
                    _sw.WriteLine("<font class='from'><br/>柯林斯英汉双解大词典</font>");
                    _sw.WriteLine("<br/><hr />");
                    // Each li under the Collins container, in document order, is cleaned and
                    // written separately rather than writing the container as a whole.
                    foreach (HtmlNode dvs in webresult.Descendants("li"))
                    {
                        _sw.WriteLine(InertHtml(dvs));
                    }
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "双语例句"

            try
            {
                // XPath indexes are 1-based, so li[1] to li[3] are the first three example pairs.
                // li[2] and li[3] are only looked up when li[1] exists, because the heading and
                // footer belong to this block.
                HtmlNode webresult = doc.DocumentNode.SelectSingleNode("//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[1]");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><span class='from'>双语例句</span>");
                    _sw.WriteLine("<hr />");
                    // Each child node's text goes into its own paragraph and its markup is
                    // dropped, so source and translation lines stay apart.
                    foreach (HtmlNode dvs in webresult.ChildNodes)
                        _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                    HtmlNode webresult1 = doc.DocumentNode.SelectSingleNode("//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[2]");
                    if (webresult1 != null)
                    {
                        foreach (HtmlNode dvs in webresult1.ChildNodes)
                        {
                            _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                        }
                    }

                    HtmlNode webresult2 = doc.DocumentNode.SelectSingleNode("//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[3]");
                    if (webresult2 != null)
                    {
                        foreach (HtmlNode dvs in webresult2.ChildNodes)
                        {
                            _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                        }
                    }
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion
            #region "百科"

            try
            {
                // Only the content div inside the encyclopedia index block is copied, not the
                // whole eBaike section as the Chinese-to-English lookup does.
                HtmlNode webresult =
                    doc.DocumentNode.SelectSingleNode("//div[@id='eBaike']/div[@id='eBaikeToggle']/div[@id='bk']/div[@class='trans-container eBaike-index']/div[@class='content']");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><font class='from'>百科</font>");
                    _sw.WriteLine("<br/><hr/>");
                    _sw.WriteLine(InertHtml(webresult));
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            try
            {
                // The closing tags are written without a line break. The file has no other closing
                // of body or html.
                _sw.Write("</body>"); //结束HTML
                _sw.Write("</html>"); //结束HTML
            }
            catch (Exception ex)
            {
            }


            // Closing the writer flushes its buffer into _fs and closes it. Closing _fs again
            // afterwards has no further effect.
            _sw.Close();
            _fs.Close();
            try
            {
                // The browser control loads the local file that was just written, so this must
                // come after the two Close calls above.
                webBrowser3.Navigate(_strPath);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// 汉英快查
        /// </summary>
        public void Chi_EnQuickFind()
        {
            // The skeleton matches En_ChiQuickFind with a different style sheet and section set.
            // The concise path is anchored under results-contents, the footer is written only when
            // a result exists, there is an extra authoritative-dictionary section, and the
            // encyclopedia section copies the whole eBaike div.
            try
            {
                //生成文件
                if (File.Exists(_strPath))
                {
                    File.Delete(_strPath);
                }
                _fs = new FileStream(_strPath, FileMode.Create, FileAccess.ReadWrite); //实例化文件输入流
                _sw = new StreamWriter(_fs);
                _sw.Write("<html>"); //定义HTML
                _sw.Write("<head>"); //定义头部
                _sw.Write("<meta charset='UTF-8' />");
                _sw.Write("<meta http-equiv='X-UA-Compatible' content='IE=edge'>");
                _sw.Write("<title>");
                _sw.Write("</title>");
                _sw.Write("</head>");
                _sw.WriteLine(
                    "<style>.title{font-weight:bolder}.ol p,.collapse-content,.additional,.wordGroup{margin:5px 0}b{color:red}a{color:#000;text-decoration:none;cursor: text;}.example-via,.do-detail,.more,.show_less,.see_more,img,example-via,.collapse,#webPhrase,.via,.more-example,.tabs{display:none}ul{list-style: outside none none;margin: 0px;padding: 0px;}.from{background-color:#81C0C0;}body{ font-size:14px;font-family:'新宋体'}hr{margin-top:0px}}</style>");
                _sw.Write("<body>"); //htm body
            }
            catch (Exception ex)
            {
            }


            var doc1 = new HtmlAgilityPack.HtmlDocument();
            try
            {
                //GET方式链接有道词典，拼接要查询的条件，返回一个流
                string url = "http://dict.youdao.com/search?le=eng&q=" + Uri.EscapeDataString(_keyWord) + "&keyfrom=dict.top";
                var wc = new System.Net.WebClient();
                var mystream = wc.OpenRead(url);
                var sr = new StreamReader(mystream); //定义返回流的读写对象，读取数据
                string src = sr.ReadToEnd();  //将流中的数据赋给字符串
                sr.Close();

                doc1.LoadHtml(src);
            }
            catch
            {
            }

            #region "简明释义"

            try
            {
                _sw.WriteLine("<br/><span class='from'>简明释义</span>");
                _sw.WriteLine("<hr />");
                // Unlike the English-to-Chinese path, this one requires phrsListTab to sit
                // directly under results-contents.
                HtmlNode jianming = doc1.DocumentNode.SelectSingleNode("//div[@id='results-contents']/div[@id='phrsListTab']/div[@class='trans-container']");
                if (jianming != null)
                {
                    HtmlNode ullist = jianming.SelectSingleNode("ul");
                    // If the container has no ul, this line throws and the whole concise section
                    // stops after its heading.
                    _sw.WriteLine(ullist.InnerText);
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "网络释义"

            try
            {
                HtmlNode webresult = doc1.DocumentNode.SelectSingleNode(
                        "//div[@id='webTrans']/div[@id='webTransToggle']/div[@id='tWebTrans']");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><span class='from'>网络释义</span>");
                    _sw.WriteLine("<hr />");
                    _sw.WriteLine(InertHtml(webresult));
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "权威例句"

            try
            {
                // The authoritative-translation block is shown under its own heading and cleaned
                // by InertHtml like the other rich sections.
                HtmlNode webresult = doc1.DocumentNode.SelectSingleNode("//div[@id='authTrans']/div[@id='authTransToggle']/div[@id='authDictTrans']");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><span class='from'>新汉英大词典</span>");
                    _sw.WriteLine("<hr />");
                    _sw.WriteLine(InertHtml(webresult));
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "双语例句"

            try
            {
                // As in the other direction, only the first three bilingual example items are
                // copied. The later two are read only when the first exists.
                HtmlNode webresult = doc1.DocumentNode.SelectSingleNode(
                        "//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[1]");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><span class='from'>双语例句</span>");
                    _sw.WriteLine("<hr />");
                    foreach (HtmlNode dvs in webresult.ChildNodes)
                        _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                    HtmlNode webresult1 = doc1.DocumentNode.SelectSingleNode(
                        "//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[2]");
                    if (webresult1 != null)
                    {
                        foreach (HtmlNode dvs in webresult1.ChildNodes)
                        {
                            _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                        }
                    }

                    HtmlNode webresult2 = doc1.DocumentNode.SelectSingleNode("//div[@id='examples']/div[@id='examplesToggle']/div[@id='bilingual']/ul[@class='ol']/li[3]");
                    if (webresult2 != null)
                    {
                        foreach (HtmlNode dvs in webresult2.ChildNodes)
                        {
                            _sw.WriteLine("<p>" + dvs.InnerText + "</p>");
                        }
                    }
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region "百科"

            try
            {
                // The whole eBaike element is copied here, including its toggles and index. The
                // style rules hiding .tabs, .more and img keep the extra parts out of view.
                HtmlNode webresult = doc1.DocumentNode.SelectSingleNode("//div[@id='eBaike']");
                if (webresult != null)
                {
                    _sw.WriteLine("<br/><span class='from'>百科</span>");
                    _sw.WriteLine("<hr />");
                    _sw.WriteLine(InertHtml(webresult));
                    _sw.WriteLine("<div style='color:#aaa; font-size:12px;'>来源于有道</div>");
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            try
            {
                _sw.Write("</body>"); //结束HTML
                _sw.Write("</html>"); //结束HTML
            }
            catch
            {
            }

            // The writer is closed first so its buffer reaches the file before the stream closes
            // and the browser reads it.
            _sw.Close();
            _fs.Close();
            try
            {
                webBrowser3.Navigate(_strPath);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The markup of a section of a fetched dictionary page without what would run in the
        /// browser control: script, frame, object and meta elements are dropped, and so are event
        /// attributes and script addresses. The layout the style sheet above expects stays.
        /// </summary>
        private static string InertHtml(HtmlNode section)
        {
            // Any element whose name is in this list is removed together with everything inside
            // it.
            string[] active = { "script", "iframe", "frame", "object", "embed", "meta", "base" };
            // The descendants are copied to a list because Remove changes the tree while it is
            // being walked. Children of a removed node stay in the snapshot and are still visited,
            // but they are no longer part of the section.
            foreach (HtmlNode node in section.Descendants().ToList())
            {
                if (active.Contains(node.Name))
                {
                    node.Remove();
                    continue;
                }
                // Attributes are copied to a list for the same reason: removing from
                // node.Attributes during a foreach over it would break the enumeration.
                foreach (HtmlAttribute attribute in node.Attributes.ToList())
                {
                    // Names such as onclick or ONMOUSEOVER match case-insensitively. Values are
                    // de-entitized and trimmed first, so " &#106;avascript:x()" also counts as a
                    // script address. A null value is treated as empty.
                    if (attribute.Name.StartsWith("on", StringComparison.OrdinalIgnoreCase)
                        || HtmlEntity.DeEntitize(attribute.Value ?? "").Trim().StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                    {
                        attribute.Remove();
                    }
                }
            }
            // InnerHtml leaves out the section element's own tag and attributes. Only its content
            // is returned.
            return section.InnerHtml;
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is the carriage return sent by Enter. It runs the same lookup as the
            // button, passing null for sender and arguments.
            if (e.KeyChar == 13)
            {
                simpleButton1_Click(null, null);
            }
        }

        private void iAddTerm_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The rich-edit control of the current child form, which may be null. It is checked
            // before its selection is read.
            var rtb=ChildForm.myrtb;
 

            // The add-term form is taken from its Instance property and filled with the child
            // document's source and target languages before it is shown.
            var f = XtraNewAUForm.Instance;
            f.Sl = ChildForm.DataSource.SouLang;
            f.Tl = ChildForm.DataSource.TranLang;

            // The target word comes from ChildForm.TranText when that has text. Otherwise it comes
            // from the trimmed selection in the rich editor. When both are empty the form's target
            // word is left unset.
            if (!string.IsNullOrWhiteSpace(ChildForm.TranText))
            {
                f.SetSouTranWord = ChildForm.TranText;
            }else if (rtb!=null&&rtb.Document!=null&&!string.IsNullOrEmpty(ChildForm.myrtb.Document.GetText(ChildForm.myrtb.Document.Selection)))
            {
                var dd = ChildForm.myrtb.Document.GetText(ChildForm.myrtb.Document.Selection).Trim();
                f.SetSouTranWord = dd;
            }

            // The source word follows the same order: SouText first, then the trimmed mode
            // selection text. Only the fallback path is trimmed.
            if (!string.IsNullOrWhiteSpace(ChildForm.SouText))
            {
                f.SetSouWord = ChildForm.SouText;
            }else if (!string.IsNullOrEmpty(ChildForm.GetModeSelectText()))
            {
                f.SetSouWord = ChildForm.GetModeSelectText().Trim();
            }

            // Activate brings the form to the front after Show, so it is visible even if it was
            // already open.
            f.Show();
            f.Activate();






        }

        private void iBoldFontStyle_ItemClick(object sender, ItemClickEventArgs e)
        {

            // A null Bold counts as not bold, so the toggle sets the whole selection bold. For a
            // selection that is entirely bold, Bold is true and the toggle clears it.
            ModifySelectedTextStyle(t => t.Bold = !(t.Bold ?? false));
        }

        private void ModifySelectedTextStyle(Action<CharacterProperties> changes)
        {
            // Nothing happens when there is no active editor or the selection is empty. Callers
            // need no checks of their own.
            var rtb=GetActiveEditorRichEditControl();
            if (rtb != null && (rtb.Document.Selection.Length != 0))
            {
                // BeginUpdateCharacters and EndUpdateCharacters must be paired. The changes made
                // by the action in between are applied to the range when EndUpdateCharacters runs.
                var d = rtb.Document;
             
                    // Get the start position of the selection.
                    DocumentPosition startPos = rtb.Document.Selection.Start;

                    // Create a DocumentRange structure for the current selection using the start position and the selection length.
                    DocumentRange range = d.CreateRange(startPos, rtb.Document.Selection.Length);

                    // To change character formatting, call CharacterProperties.BeginUpdate to create a new range's CharacterProperties instance.
                    CharacterProperties cp = d.BeginUpdateCharacters(range);

                    // Specify property values that you wish to modify.
                    changes(cp);

                    // Call CharacterProperties.EndUpdate to apply properties to the current range.
                    d.EndUpdateCharacters(cp);
               

            }
        }

        /// <summary>
        /// Returns for the first MDI child that is a ChiForm and has an active editor with at least
        /// one control. The loop stops there even when that first control is not a RichEditControl,
        /// in which case the result is null.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl GetActiveEditorRichEditControl() {
            foreach(Form f in this.MdiChildren) {
                ChiForm chiform = f as ChiForm;
                if(chiform!=null&&chiform.MainTranView.ActiveEditor != null && chiform.MainTranView.ActiveEditor.Controls.Count > 0)
                    return chiform.MainTranView.ActiveEditor.Controls[0] as DevExpress.XtraRichEdit.RichEditControl;
            }
            return null;
        }



        private void iItalicFontStyle_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Italic toggles the same way as bold: null or false becomes true, and true becomes
            // false.
            ModifySelectedTextStyle(t => t.Italic = !(t.Italic ?? false));
        }

        private void iUnderlinedFontStyle_ItemClick(object sender, ItemClickEventArgs e)
        {

            ModifySelectedTextStyle(t =>
            {
                // None becomes Single. Any other underline type, such as double, becomes None. A
                // null Underline becomes Single.
                if (t.Underline != null)
                {
                    t.Underline = t.Underline == DevExpress.XtraRichEdit.API.Native.UnderlineType.None ? DevExpress.XtraRichEdit.API.Native.UnderlineType.Single : DevExpress.XtraRichEdit.API.Native.UnderlineType.None;
                }
                else
                {
                    t.Underline = DevExpress.XtraRichEdit.API.Native.UnderlineType.Single;
                }
               
            });
        }

        private void ifont_ItemClick(object sender, ItemClickEventArgs e)
        {
                        // Get the current font and its attributes. . .  
                        float fontSize = 12;
                        // Defaults of 12 points, 宋体, black on transparent with no styles. The
                        // dialog shows these when no editor or selection is available.
                        string fontFamilyName = "宋体";
                        bool IsSub = false, IsSuper = false;

                        Color foreColor = Color.Black;
                        Color backColor = Color.Transparent;
                        FontStyle fstyle = FontStyle.Regular;
            var rtb=GetActiveEditorRichEditControl();
            // Without a selection, the dialog still opens with the defaults, but applying its
            // result has no effect because ModifySelectedTextStyle needs a selection.
            if (rtb != null && (rtb.Document.Selection.Length != 0))
            {
             
                var d = rtb.Document;
                // Get the start position of the selection.
                DocumentPosition startPos = d.Selection.Start;

                // Create a DocumentRange structure for the current selection using the start position and the selection length.
                DocumentRange range = d.CreateRange(startPos, d.Selection.Length);



                // To change character formatting, call CharacterProperties.BeginUpdate to
                // create a new range's CharacterProperties instance.
                CharacterProperties cp = d.BeginUpdateCharacters(range);

                // The update block is used here only to read the selection's current properties.
                // EndUpdateCharacters still closes it so the document is not left in an open
                // update.
                if (cp.FontSize != null)
                {
                    fontSize = (float)cp.FontSize;
                }
                fontFamilyName = cp.FontName;
                // A style flag is added only when the property is exactly true or Single. A mixed
                // selection reporting null leaves the flag off.
                if (cp.Bold == true && cp.Bold != null)
                    fstyle = FontStyle.Bold | fstyle;
                if (cp.Italic == true && cp.Italic != null)
                    fstyle = FontStyle.Italic | fstyle;
                if (cp.Underline == DevExpress.XtraRichEdit.API.Native.UnderlineType.Single && cp.Underline != null)
                    fstyle = FontStyle.Underline | fstyle;
                if (cp.Strikeout == DevExpress.XtraRichEdit.API.Native.StrikeoutType.Single && cp.Strikeout != null)
                    fstyle = FontStyle.Strikeout | fstyle;
                if (cp.ForeColor != null)
                {

                    foreColor = cp.ForeColor.Value;
                }
                if (cp.BackColor != null)
                {
                    backColor = cp.BackColor.Value;
                }
                // Subscript and superscript are passed to the dialog as separate flags and keep
                // their false defaults when the selection reports null.
                if (cp.Subscript != null)
                {
                    IsSub = cp.Subscript.Value;
                }
                if (cp.Superscript != null)
                {
                    IsSuper = cp.Superscript.Value;
                }
                // Call CharacterProperties.EndUpdate to apply properties to the current range.
                d.EndUpdateCharacters(cp);
            }

            // The FontStyle flags gathered above are combined, so a bold, underlined selection
            // gives Bold | Underline.
            Font MyFont = new Font(fontFamilyName, fontSize, fstyle);
                        
                            // Create a FontDialog and set the properties. . .  
                            QuaraTia.XtraFontDialog dlg =
                                new XtraFontDialog(MyFont, foreColor, backColor, IsSub, IsSuper);
            // Only OK applies the result. Size, style flags, colors and script flags are copied
            // from the dialog onto the current selection.
            if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ModifySelectedTextStyle(t =>
                            {
                                // Underline and strikeout map to Single when set and None
                                // otherwise, so other existing types such as double become Single
                                // or None.
                                t.FontSize = dlg.ResultFont.Size;
                                t.Bold = dlg.ResultFont.Bold;
                                t.Italic = dlg.ResultFont.Italic;
                                t.Underline = dlg.ResultFont.Underline ? DevExpress.XtraRichEdit.API.Native.UnderlineType.Single : DevExpress.XtraRichEdit.API.Native.UnderlineType.None;
                                t.Strikeout = dlg.ResultFont.Strikeout
                                    ? DevExpress.XtraRichEdit.API.Native.StrikeoutType.Single
                                    : DevExpress.XtraRichEdit.API.Native.StrikeoutType.None;
                                t.ForeColor = dlg.ForeColor;
                                t.BackColor = dlg.BackgroundColor;
                                // When both script flags are set, subscript wins and only
                                // Subscript is written. When neither is set, both are cleared.
                                if (dlg.isSub || dlg.isSuper)
                                {
                                    if (dlg.isSub)
                                    {
                                        t.Subscript = dlg.isSub;
                                    }
                                    else
                                    {
                                        t.Superscript = dlg.isSuper;
                                    }
                                }else
                                {
                                    t.Subscript = false;
                                    t.Superscript = false;
                                }
                            });
                                
                            }
            
        }

        /// <summary>
        /// Runs only when the active editor's selection holds visible text. A selection of only
        /// whitespace does nothing.
        /// </summary>
        private void ShowSelectionMiniToolbar(object sender, EventArgs e) {
            var edit = GetActiveEditorRichEditControl();
            if (edit != null && edit.Document != null && (edit.Document.Selection.Length != 0 
                && !string.IsNullOrWhiteSpace(edit.Document.GetText(edit.Document.Selection)))) {
                // With the format-painter toggle down, the child form applies its stored format to
                // the new selection. The toggle is then released, so each press formats one
                // selection.
                if (iFormatPainter.Down) {
                    ChildForm.ApplyFormatToSelectedText();
                    iFormatPainter.Down = false;
                }
                
            }


        }
    }
}
