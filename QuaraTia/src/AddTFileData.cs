/*
 * Carries the settings for one file entry: source and target language, file and path names, term
 * and memory file choices, assigned users, and source word and character counts. The IsOut flag
 * decides which user fields a reader sees. While IsOut is true, the TranslatorUserName and
 * FrooUser getters return empty. While it is false, OutTranslatorUserName returns empty. DelectRow
 * gives a label that stays empty until a file name is set.
 */
using System.Xml.Serialization;

namespace QuaraTia
{
  public  class AddTFileData
    {
      private string _froouser;
      private bool isUpSouFile;
        private int souCharCount;
        private int souWordCount;

        /// <summary>
      /// 构造函数
      /// </summary>
      public AddTFileData()
      {
          // IsOut starts false, so the translator and FrooUser names can be read, and
          // OutTranslatorUserName reads as empty.
          IsOut = false;
      }
      /// <summary>
      /// These string fields start as empty strings, so their getters return "" rather than null
      /// until set. _froouser and the auto-properties have no initializer and start as null.
      /// </summary>
      private string _add ="";
      private string _filename = "";
      private string _groupname = "";
      private string _outtranslatorusername = "";
      private string _path = "";
      private string _pfname = "";
      private string _tl = "";
      private string _translatorusername = "";
      private string sl = "";
      public string Slanguage
      {
          get { return sl; }
          set { sl = value; }
      }

      public string Tlanguage
      {
          get { return _tl; }
          set { _tl = value; }
      }

      public string Pfname
      {
          get { return _pfname; }
          set { _pfname = value; }
      }

      public string GroupName
      {
          get { return _groupname; }
          set { _groupname = value; }
      }

      public string FilePath
      {
          get { return _path; }
          set { _path = value; }
      }

      public string TermTypeId { get; set; }

      public string Termfiletype { get; set; }

      public string MemOutTypeID { get; set; }
      public string Memfileouttype { get; set; }
      public string MemInTypeID { get; set; }
      public string Memfileintype { get; set; }

      public string TranslatorUserName
      {
          get
          {
              // The getter clears the stored field, not just the returned value. After one read
              // with IsOut true, setting IsOut back to false still gives "" until the name is set
              // again.
              if (IsOut)
              {
                  _translatorusername = "";
              }
              return _translatorusername;
          }
          set { _translatorusername = value; }
      }

      public string FrooUser
      {
          get
          {
              if (IsOut)
              {
                  _froouser = "";
              }
              return _froouser;
          }
          set { _froouser = value; }
      }
      public string OutTranslatorUserName
      {
          get
          {
              // This mirrors the rule above: the out-translator name survives reads only while
              // IsOut is true, and any read with IsOut false erases it.
              if (!IsOut)
              {
                  _outtranslatorusername = "";
              }
              return _outtranslatorusername;
          }
          set { _outtranslatorusername = value; }
      }

      public string FileName
      {
          get { return _filename; }
          set { _filename = value; }
      }

      public string Add
      {
          get { return _add; }
          set { _add = value; }
      }

      public bool IsOut { get; set; }

      public bool IsUpSouFile
      {
          get { return isUpSouFile; }
          set { isUpSouFile = value; }
      }

      public string SouFilePath { get; set; }

      public string DelectRow
      {
          get
          {
              // A row without a file name gets an empty label; any row with a file name gets the
              // fixed delete label.
              if (string.IsNullOrEmpty(_filename))
              {
                  return "";
              }
              return "删除";
              
          }
      }

      public int Pid { get; set; }


        public int SouWordCount
        {
            get { return souWordCount; }
            set { souWordCount = value; }
        }

        public int SouCharCount
        {
            get { return souCharCount; }
            set { souCharCount = value; }
        }
    }
}
