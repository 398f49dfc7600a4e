/*
 * Supplies fixed names for the UCS system: service names, folder names, a mutex name and a system
 * code, plus one shared BRGEnvironments instance built from that code. The unsuffixed service
 * names are read from BRGEnvironments_Service, while the _Linux daemon names are literals here.
 * The BRGEnvironments property builds its instance on first read and keeps it in a static field,
 * and RefreshBRGEnvironments drops it so that the next read builds a fresh one.
 */
using System.Collections.Generic;

namespace lorrevia.com.UCS.Common
{
    public class UCSEnvironments
    {
        #region フィールド

        /// <summary>
        /// Cached instance; null before the first read of BRGEnvironments and again after each
        /// RefreshBRGEnvironments call.
        /// </summary>
        private static lorrevia.com.Bridge.Common.BRGEnvironments s_BRGEnvironments;

        #endregion

        #region プロパティ

        public static string LeadingServiceName
        {
            get { return lorrevia.com.Bridge.Common.BRGEnvironments_Service.UCSLeadingSRV; }
        }

        public static string WatchServiceName
        {
            get { return lorrevia.com.Bridge.Common.BRGEnvironments_Service.UCSWatchSRV; }
        }

        public static string AgentServiceName
        {
            get { return lorrevia.com.Bridge.Common.BRGEnvironments_Service.UCSAgentSRV; }
        }

        public static string ConditionServiceName
        {
            get { return lorrevia.com.Bridge.Common.BRGEnvironments_Service.UCSConditionSRV; }
        }

        public static string WatchServiceName_Linux
        {
            get { return "ucswatchd"; }
        }

        public static string AgentServiceName_Linux
        {
            get { return "ucsagentd"; }
        }

        public static string ConditionServiceName_Linux
        {
            get { return "ucsconditiond"; }
        }
        public static string SystemCD
        {
            get { return "UCS"; }
        }

        /// <summary>
        /// The folder-name properties return bare leaf names with no separators or base path
        /// attached.
        /// </summary>
        public static string PoolFolderName
        {
            get { return "Pool"; }
        }

        public static string PoolQueueFolderName
        {
            get { return "Queue"; }
        }

        public static string PoolTempFolderName
        {
            get { return "Temp"; }
        }

        public static string PoolTrashFolderName
        {
            get { return "Trash"; }
        }
        
        public static string MailFolderName
        {
            get { return "Mail"; }
        }

        public static string WebHookFolderName
        {
            get { return "WebHook"; }
        }

        public static string StatisticsFolderName
        {
            get { return "Statistics"; }
        }

        public static string CounterFolderName
        {
            get { return "Counter"; }
        }

        public static string DummyFQDN
        {
            get { return "*DummyFQDN*"; }
        }

        public static string UCSServiceStop_MutexString
        {
            get { return "lorrevia.com.UCS.Common.UCSServiceStop_MutexString"; }
        }

        public static lorrevia.com.Bridge.Common.BRGEnvironments BRGEnvironments
        {
            get
            {
                // Lazy creation: the first read passes SystemCD ("UCS") to the constructor, and
                // later reads return that same object until the field is cleared.
                if (s_BRGEnvironments == null)
                {
                    s_BRGEnvironments = new Bridge.Common.BRGEnvironments(SystemCD);
                }

                return s_BRGEnvironments;
            }
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// BRGEnvironmentsを再作成させる(=最新状態に更新させる)
        /// </summary>
        public static void RefreshBRGEnvironments()
        {
            // Only clears the cache; nothing is rebuilt here, the next read of BRGEnvironments
            // constructs the new instance, and callers still holding the old instance keep using
            // it.
            s_BRGEnvironments = null;
        }

        #endregion
    }
}
