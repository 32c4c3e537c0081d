/*
 * Groups the form's settings loading into two entry points. LoadSettings runs seven setup calls in
 * a fixed order. ReloadSettings repeats the first six and leaves out InitializeDevice, so a reload
 * refreshes the settings without calling the device setup again.
 */
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace com.YW.Forms {
    public partial class frmHome : Form {

        #region 变量
        /// <summary>
        /// Handler signature that takes a whole DataTable.
        /// </summary>
        public delegate void GetDataDataDelegate(DataTable dt);

        /// <summary>
        /// Handler signature that takes two decimal values, dshou and dzhi, in that order.
        /// </summary>
        public delegate void GetDataDelegate(decimal dshou , decimal dzhi);

        #endregion 变量

        #region private void LoadSettings()
        /// <summary>
        /// NoInlining keeps LoadSettings as its own call frame, so it appears by name in stack
        /// traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSettings() {
            #region GetCompanyInfo
            GetCompanyInfo();
            #endregion GetCompanyInfo
            #region SetDictionary 
            SetDictionary();
            #endregion SetDictionary 
            #region SetAssetType
            SetAssetType();
            #endregion SetAssetType
            #region SetAssetInitType
            SetAssetInitType();
            #endregion SetAssetInitType
            #region SetFlag
            SetFlag();
            #endregion SetFlag
            #region ReadPrinterType
            ReadPrinterType();
            #endregion ReadPrinterType
            #region InitializeDevice
            InitializeDevice();
            #endregion InitializeDevice
        }
        #endregion private void LoadSettings()

        #region private void ReloadSettings()
        /// <summary>
        /// Runs the same sequence as LoadSettings minus the final InitializeDevice call, so a new
        /// settings step added to one method likely needs adding to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadSettings() {
            #region GetCompanyInfo
            GetCompanyInfo();
            #endregion GetCompanyInfo
            #region SetDictionary 
            SetDictionary();
            #endregion SetDictionary 
            #region SetAssetType
            SetAssetType();
            #endregion SetAssetType
            #region SetAssetInitType
            SetAssetInitType();
            #endregion SetAssetInitType
            #region SetFlag
            SetFlag();
            #endregion SetFlag
            #region ReadPrinterType
            ReadPrinterType();
            #endregion ReadPrinterType
        }
        #endregion private void ReloadSettings()
    }
}
