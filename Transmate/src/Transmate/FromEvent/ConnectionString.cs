/*
 * Holds the program's static settings: database connection strings, an RSA key pair in XML form,
 * the update server's package location and update file name, and local paths. DataProcedureStr is
 * rebuilt from ServerStr on every read, so ServerStr must be set before that string is used.
 * Memorypath is the only per-instance setting.
 */
using System;
using System.Windows.Forms;

namespace Transmate.FromEvent
{
    class ConnectionString
    {
        static internal string SqlitePwd { get { return "SQLITE_PASSWORD_PLACEHOLDER"; } }

        static internal string SqlitePwdOld { get { return "SQLITE_OLD_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// The result is the user's Personal (Documents) folder plus a Dratetia subfolder, with a
        /// trailing backslash so callers can append a file name directly.
        /// </summary>
        static internal string DratetiaPath { get { return System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Dratetia\\"; } }

        /// <summary>
        /// This field can be changed at run time and starts empty, which leaves the server part of
        /// DataProcedureStr blank until it is assigned.
        /// </summary>
        static internal string ServerStr = "";
        /// <summary>
        /// string.Format puts ServerStr into the server part on each read, so ServerStr "db1" gives
        /// "server=db1;database=tmx4;...".
        /// </summary>
        static internal string DataProcedureStr { get { return string.Format("server={0};database=tmx4;uid=tmx;pwd=DB_PASSWORD_PLACEHOLDER;Use Procedure Bodies=false;Allow Zero Datetime=true", ServerStr); } }
        static internal string LoginStrBbs { get { return "server=203.0.113.10;database=bbs;uid=DB_USER_PLACEHOLDER;pwd=DB_PASSWORD_PLACEHOLDER;Use Procedure Bodies=false;Allow Zero Datetime=true"; } }
        static internal string LoginStr { get { return "server=203.0.113.10;database=transmatesingle;uid=DB_USER_PLACEHOLDER;pwd=DB_PASSWORD_PLACEHOLDER;Use Procedure Bodies=false;Allow Zero Datetime=true"; } }
        /// <summary>
        /// The public half holds only a Modulus and an Exponent in RSAKeyValue XML.
        /// </summary>
        static internal string Publicstr { get { return "<RSAKeyValue><Modulus>0uRN5CHWSw6oAO2cXe//EccrNLbLVGLAa3pWdiTaHANSJGA9zLVzTj9Ljp5oyXGvmC+FoVREWyggYqF0kfPcHw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>"; } }
        static internal string Privatestr { get { return "RSA_PRIVATE_KEY_PLACEHOLDER"; } }

        static internal string HttpPath { get { return "http://updates.example/UpdatePackage/"; } }
        static internal string UpdateXmlFile { get { return "TransmateUpdate_20.xml"; } }
        /// <summary>
        /// Application.StartupPath is read when the object is built, so the default points to
        /// Data\SentenceDB.uetm beside the executable.
        /// </summary>
        private string memorypath = Application.StartupPath + "\\Data\\SentenceDB.uetm";

        public string Memorypath
        {
            get { return memorypath; }
            set { memorypath = value; }
        }
    }
}
