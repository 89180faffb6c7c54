using System;

namespace 密码管理器
{
    class DelegateManager
    {
        #region 单例模式

        private static DelegateManager delegateManager = null;
        public delegate void ScricpMenuClick(object sender, EventArgs e);
        private ScricpMenuClick scricpMenuClickDelegate = null;

        public ScricpMenuClick getScricpMenuClickDelegate
        {
            get { return scricpMenuClickDelegate; }
            set { scricpMenuClickDelegate = value; }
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
