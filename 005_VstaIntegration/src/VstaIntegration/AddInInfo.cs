/*
 * Holds what is known about one discovered add-in: its file metadata, the saved LoadBehavior
 * choice and its current load state. Loaded and IsLoadError are computed from AddInStatus, so
 * changing AddInStatus is the only way to change them.
 */
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace VstaIntegration
{
    public class AddInInfo
    {
        /// <summary>
        /// アドイン名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// dllのフルパス
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// ロードされているかどうか
        /// </summary>
        public bool Loaded
        {
            // True only for NoRuntime and Proxy, the two statuses that LoadAddIn assigns after a
            // successful activation; NotLoaded, LoadError and OldVersion all read as not loaded.
            get
            {
                if (AddInStatus == AddInStatus.NoRuntime || AddInStatus == AddInStatus.Proxy)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// ロードエラーが発生してるかどうか
        /// </summary>
        public bool IsLoadError
        {
            get
            {
                // LoadError and OldVersion count as errors, while NotLoaded counts as neither
                // loaded nor an error.
                if (AddInStatus == AddInStatus.LoadError || AddInStatus == AddInStatus.OldVersion)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// ロードされているアドインのエントリポント
        /// </summary>
        public IEntryPoint AddIn { get; set; }
        /// <summary>
        /// アドインのステータス
        /// </summary>
        public AddInStatus AddInStatus { get; set; }
        /// <summary>
        /// アドインのバージョン
        /// </summary>
        public Version Version { get; set; }
        public DateTime LastWriteTime { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string CompanyName { get; set; }
        public string LegalCopyright { get; set; }
        /// <summary>
        /// ロード日時
        /// </summary>
        public DateTime LastLoaded { get; set; }
        /// <summary>
        /// 0：Wakeup時に起動しない、1：Wakeup時に起動する
        /// </summary>
        public int LoadBehavior { get; set; }
        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public string OptionsPath { get; set; }

        /// <summary>
        /// A new entry starts unloaded with LoadBehavior 0, so an add-in without an options file is
        /// skipped by LoadAddIns.
        /// </summary>
        public AddInInfo()
        {
            AddIn = null;
            LoadBehavior = 0;
            AddInStatus = AddInStatus.NotLoaded;
        }
    }

}
