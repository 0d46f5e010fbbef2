using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// アドインのスタートアップクラスの基本クラスです。
    /// The host sets RemoteObject to its Application, then calls Initialize, InitializeDataBindings
    /// and FinishInitialization; OnShutdown is called when the add-in is unloaded.
    /// </summary>
    public abstract class ApplicationEntryPoint : IEntryPoint
    {
        /// <summary>
        /// ホストのアプリケーションオブジェクトを取得または設定します。
        /// </summary>
        public object RemoteObject { get; set; }

        /// <summary>
        /// アプリケーションオブジェクトを取得します。
        /// </summary>
        public Application Application
        {
            get { return RemoteObject as Application; }
        }

        /// <summary>
        /// アドインの開始時に呼ばれます。
        /// </summary>
        protected virtual void OnStartup()
        {
        }

        /// <summary>
        /// アドインの終了時に呼ばれます。
        /// </summary>
        protected virtual void OnShutdown()
        {
        }

        void IEntryPoint.Initialize(IServiceProvider hostContext)
        {
        }

        void IEntryPoint.InitializeDataBindings()
        {
        }

        void IEntryPoint.FinishInitialization()
        {
            OnStartup();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }
    }
}
