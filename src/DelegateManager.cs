/*
 * Lazily created single instance holding one ScriptMenuClick delegate. getInstance builds it on
 * the first call without locking, and the setter replaces the stored delegate instead of combining
 * handlers.
 */
using System;

namespace 密码管理器
{
    class DelegateManager
    {
        #region 单例模式

        private static DelegateManager delegateManager = null;
        public delegate void ScriptMenuClick(object sender, EventArgs e);
        private ScriptMenuClick scriptMenuClickDelegate = null;

        public ScriptMenuClick ScriptMenuClickDelegate
        {
            get { return scriptMenuClickDelegate; }
            set { scriptMenuClickDelegate = value; }
        }

        private DelegateManager()
        {
        }

        public static DelegateManager getInstance()
        {
            if (delegateManager == null)
                delegateManager = new DelegateManager();
            return delegateManager;
        }
        #endregion
    }
}
