/*
 * Holds the application's user settings as one lazily loaded shared object that is stored as XML
 * next to the program. The first read of Instance calls Load. Load builds the file path and
 * deserializes the file if it exists. If the file is missing, or on any exception, Load falls back
 * to a new object filled with constructor defaults. Save writes that shared object back to the
 * path Load computed, so Load must have run first. Colors are kept as strings of signed ARGB
 * integers, and several switches are kept as strings rather than bools.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace com.PelraVo.Common
{
    [Serializable]
    public class TConfigFile
    {
        /// <summary>
        /// Caches the first result of Load for the life of the process, so later edits to the file
        /// on disk are not re-read.
        /// </summary>
        public static TConfigFile Instance
        {
            get
            {
                if (_config == null)
                {
                    _config = Load();
                }
                return _config;
            }
        }
        /// <summary>
        /// XmlSerializer runs this constructor before applying the XML, so any property absent from
        /// an older file keeps the default set here. DarkMode is not set and stays false.
        /// </summary>
        public TConfigFile()
        {
            isDisplayName = "是";
            // ToArgb packs alpha and RGB into one int. For 207,207,207 with full alpha that is
            // 0xFFCFCFCF, which is stored as the text "-3158065" and can be turned back into a
            // Color with Color.FromArgb(int.Parse(...)).
            GirdHoverColor = Color.FromArgb(207, 207, 207).ToArgb().ToString();
            isProjectStarted = false;
            BackColor = TConst.BrightModeBackColor.ToArgb().ToString();
            ForeColor = TConst.BrightModeForeColor.ToArgb().ToString();
            ButtonBackColor = TConst.BrightModeButtonBackColor.ToArgb().ToString();
            ButtonForeColor = TConst.BrightModeButtonForeColor.ToArgb().ToString();
            isOpen = true;
            isLoadData = "True";
            isLoadSupplyCustomerData = "True";
            // Kept in encrypted form through TDes rather than as plain text, as HomePage is below.
            SmallReport = com.PelraVo.Security.TDes.EncryptString("是", "");
            IL = "msharp";
            HomePage = com.PelraVo.Security.TDes.EncryptString("", "");
            PNO = 0;
            DI = "";
            SN = "";
            DN = "";
            DU = "";
            DP = "";
            uN = "";
            uP = "";
            TipMsgColor = TConst.TipMsgColor.ToArgb().ToString();
            GridColor = SystemColors.ControlDark.ToArgb().ToString();
            isBorderNone = false;
            GridBGColor = Color.White.ToArgb().ToString();
            GridFColor = Color.Black.ToArgb().ToString();
            GridHeaderBGColor = Color.White.ToArgb().ToString();
            GridHeaderFColor = Color.Black.ToArgb().ToString();
            FColor = TConst.BrightModefColor.ToArgb().ToString();
            BGColor = TConst.BrightModebgColor.ToArgb().ToString();
            BGColorT = TConst.BrightModebgColorT.ToArgb().ToString();
            BGColorSelected = TConst.BrightModebgColorSelected.ToArgb().ToString();
            FSelectedColor = TConst.BrightModefColor.ToArgb().ToString();
            NavBackColor = TConst.BrightModeNavMenubgColor.ToArgb().ToString();
            NavForeColor = TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
            NavSelectedBackColor = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
            NavSelectedForeColor = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
            HomeBgColor = Color.White.ToArgb().ToString();
            HomeForeColor = Color.Black.ToArgb().ToString();
            InputBgColor = Color.White.ToArgb().ToString();
            ManagePageSize = 30;
            GoodsPageSize = 30;
        }

        /// <summary>
        /// Assigned only inside Load, so it stays null until Instance or Load has been called.
        /// </summary>
        private static string _configFile;
        private static TConfigFile _config;
        public string isDisplayName { get; set; }
        public string GirdHoverColor { get; set; }
        public bool isProjectStarted { get; set; }
        public bool DarkMode { get; set; }
        public string BackColor { get; set; }
        public string ForeColor { get; set; }
        public string ButtonBackColor { get; set; }
        public string ButtonForeColor { get; set; }
        public bool isOpen { get; set; }
        public string isLoadData { get; set; }
        public string isLoadSupplyCustomerData { get; set; }
        public string SmallReport { get; set; }
        public string IL { get; set; }
        public string HomePage { get; set; }
        public int PNO { get; set; }
        public string DI { get; set; }
        public string SN { get; set; }
        public string DN { get; set; }
        public string DU { get; set; }
        public string DP { get; set; }
        public string uN { get; set; }
        public string uP { get; set; }
        public string TipMsgColor { get; set; }
        public string GridColor { get; set; }
        public bool isBorderNone { get; set; }
        public string GridBGColor { get; set; }
        public string GridFColor { get; set; }
        public string GridHeaderBGColor { get; set; }
        public string GridHeaderFColor { get; set; }
        public string FColor { get; set; }
        public string BGColor { get; set; }
        public string BGColorT { get; set; }
        public string BGColorSelected { get; set; }
        public string FSelectedColor { get; set; }
        public string NavBackColor { get; set; }
        public string NavForeColor { get; set; }
        public string NavSelectedBackColor { get; set; }
        public string NavSelectedForeColor { get; set; }
        public string HomeBgColor { get; set; }
        public string HomeForeColor { get; set; }
        public string InputBgColor { get; set; }
        public int ManagePageSize { get; set; }
        public int GoodsPageSize { get; set; }

        public static TConfigFile Load()
        {

            // The path is recomputed on every call and is the one Save later writes to.
            _configFile = Path.Combine(TSystemInfo.getCurrentDirWithout(), TConst.configFileName);
            try
            {

                // A missing file is not treated as an error: defaults are returned and no file is
                // written.
                if (File.Exists(_configFile))
                {
                    return (TConfigFile)SerializationHelper.Deserialize(typeof(TConfigFile), _configFile);
                }
                else
                {
                    return new TConfigFile();
                }

            }
            catch
            {
                // Any failure, such as malformed XML or a read error, is swallowed and yields
                // defaults, so the next Save overwrites the unreadable file with those defaults.
                return new TConfigFile();
            }

        }

        public void Save()
        {
            // Writes the static shared object rather than this, so calling Save on a separately
            // constructed instance still persists the values held by Instance.
            SerializationHelper.Serialize(_config, _configFile);
        }
    }

    /// <summary>
    /// 序列化和反序列化公共类
    /// </summary>
    public class SerializationHelper
    {
        /// <summary>  
        /// XML序列化为磁盘文件  
        /// </summary>  
        /// 要序列化保存的对象  
        /// 保存的文件名  
        public static void Serialize(object data, string filePath)
        {
            // The serializer is built from the runtime type of data, so a derived object is
            // written with its own members.
            XmlSerializer serializer = new XmlSerializer(data.GetType());
            // File.Create truncates an existing file, so the old contents are gone as soon as
            // writing starts.
            Stream stream = File.Create(filePath);
            serializer.Serialize(stream, data);
            stream.Close();
        }

        /// <summary>  
        /// 磁盘xml文件反序列化为对象  
        /// </summary>  
        /// 类的类型  
        /// 文件名  
        /// 序列化的对象  
        public static object Deserialize(Type type, string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            // The file is opened read-only, and the caller must cast the returned object to the
            // expected type.
            Stream stream = File.OpenRead(filePath);
            object data = serializer.Deserialize(stream);
            stream.Close();
            return data;
        }
    }
}
