/*
 * Static wrappers around the standard Windows Forms dialogs. Each one creates its dialog in a
 * using block, sets it up, shows it modally and returns a plain value. A cancel turns into the
 * initial color, an empty string or null, depending on the method.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// TDialog 的摘要说明
    /// 常用对话框：颜色、打开文件、保存文件、选择目录
    /// </summary>
    public class TDialog
    {
        /// <summary>
        /// 选择颜色
        /// </summary>
        /// <param name="initial">初始颜色</param>
        /// <returns>选中的颜色；取消时返回初始颜色</returns>
        public static Color showColorDialog(Color initial)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = initial;
                // FullOpen shows the custom-color section expanded from the start.
                dialog.FullOpen = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.Color;
                }
                return initial;
            }
        }

        /// <summary>
        /// 保存文件对话框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="defaultExt">默认扩展名，如 .csv</param>
        /// <param name="filter">文件类型过滤</param>
        /// <returns>文件的完整路径；取消时返回空串</returns>
        public static string ShowSaveFileDialogs(string title, string defaultExt, string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                // The dialog expects the extension without its dot, so ".csv" and "csv" both
                // become "csv", and null becomes empty.
                dialog.DefaultExt = (defaultExt ?? "").TrimStart('.');
                // The default extension is appended when the typed name has none.
                dialog.AddExtension = true;
                dialog.Filter = filter;
                // The dialog asks for confirmation before an existing file is chosen, so the
                // caller can overwrite without asking again.
                dialog.OverwritePrompt = true;
                // The process's current directory is put back after the dialog closes, so relative
                // paths elsewhere do not follow the folder the user browsed to.
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return "";
            }
        }

        /// <summary>
        /// 打开文件对话框
        /// </summary>
        /// <param name="defaultExt">默认扩展名，如 .csv</param>
        /// <param name="filter">文件类型过滤</param>
        /// <param name="multiSelect">是否可选多个文件</param>
        /// <returns>选中文件的完整路径列表；取消时返回 null</returns>
        public static ArrayList ShowOpenFileDialogs(string defaultExt, string filter, bool multiSelect = true)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = (defaultExt ?? "").TrimStart('.');
                dialog.Filter = filter;
                dialog.Multiselect = multiSelect;
                // Names of files that do not exist are rejected inside the dialog.
                dialog.CheckFileExists = true;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK && dialog.FileNames.Length > 0)
                {
                    // FileNames holds full paths; with multiselect off it has a single entry.
                    return new ArrayList(dialog.FileNames);
                }
                return null;
            }
        }

        /// <summary>
        /// 选择目录对话框
        /// </summary>
        /// <param name="description">说明文字</param>
        /// <param name="selectedPath">初始目录</param>
        /// <returns>选中的目录；取消时返回空串</returns>
        public static string showFolderBrowse(string description, string selectedPath)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                dialog.ShowNewFolderButton = true;
                // An empty initial path is skipped, leaving the dialog at its default starting
                // folder.
                if (!string.IsNullOrEmpty(selectedPath))
                {
                    dialog.SelectedPath = selectedPath;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.SelectedPath ?? "";
                }
                return "";
            }
        }
    }
}
