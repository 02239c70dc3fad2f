using StationUtility.DataPack.Login;
using StationUtility.DataPack.System;

namespace StationSession
{
    /// <summary>
    /// Process-wide session; Init must run before any static member, because the static accessors
    /// use globalService without checking it for null.
    /// </summary>
    public class GlobalSession
    {
        StationsColumnConfig stationsColumnConfig;
        static GlobalSession globalService;

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            globalService = new GlobalSession();
            // Default language loads before the column config exists, so language setup must not
            // depend on column settings.
            StationLanguage.LanguageXml.InisDefaultLanguage();
            globalService.stationsColumnConfig = new StationsColumnConfig();
        }



        /// <summary>
        /// 添加单类型列表配置
        /// </summary>
        /// <param name="configs"></param>
        public static void AddColumnsConfig(List<ColumnConfig> configs)
        {
            // Replaces every flag's columns, not just the flags in configs; any flag missing from
            // the new list is gone afterwards.
            globalService.StationsColumnConfig.Clear();
            globalService.StationsColumnConfig.AddColumns(configs);
        }
        /// <summary>
        /// 获取单类型列表配置
        /// </summary>
        public static List<ColumnConfig> GetColumnsConfig(string flag) {
            // Throws KeyNotFoundException when no columns were loaded for flag.
            return globalService.StationsColumnConfig.GetFalg(flag);
        }



        /// <summary>
        /// 格口颜色
        /// </summary>
        public Dictionary<int, PodLayoutLayersColor> PodLayoutLayersColors { get; set; }


        /// <summary>
        /// 用户配置
        /// </summary>
        public List<UserConfig> UserConfigs { set; get; }
        /// <summary>
        /// 是否正在退出登录
        /// </summary>
        public bool IsLoadingLogOut { get; set; }
        /// <summary>
        /// 是否运行中
        /// </summary>
        public bool IsRunning { get; set; }
        /// <summary>
        /// 是否正在关闭
        /// </summary>
        public bool IsDisposed { get; set; }
        /// <summary>
        /// 是否已登录
        /// </summary>
        public bool IsLogin { get; set; }

        /// <summary>
        /// 获取全局单例实例
        /// </summary>
        /// <returns></returns>
        public static GlobalSession Int()
        {
            // Returns null until Init has run.
            return globalService;
        }
        /// <summary>
        /// 获取全局单例实例
        /// </summary>
        public static GlobalSession IN { get => globalService; }

        /// <summary>
        /// 维护
        /// </summary>
        public bool Maintenance { set; get; }
        /// <summary>
        /// 是否弹出一次警告
        /// </summary>
        public bool isShowMaintenance = false;
        /// <summary>
        /// 当前状态
        /// </summary>
        public Heartbeat Heartbeat { get; set; }

        /// <summary>
        /// 暂停状态
        /// </summary>
        public string PauseStatus
        {
            get; set;
        }
        /// <summary>
        /// 载具订单查询状态
        /// </summary>
        public string OrderStatus { get; set; }

        /// <summary>
        /// 当前任务类型
        /// </summary>
        public TaskType TaskType { get; set; }

        /// <summary>
        /// 列配置
        /// </summary>
        public StationsColumnConfig StationsColumnConfig{ get => stationsColumnConfig; }

        /// <summary>
        /// 登录信息
        /// </summary>
        public LoginRequest UserLoginContent {set;get; }
    }

    /// <summary>
    /// 站点的单列配置文件 dataGrid之用
    /// </summary>
    public class StationsColumnConfig
    {
        /// <summary>
        /// Columns keyed by FlagType, each list kept in insertion order.
        /// </summary>
        private Dictionary<string, List<ColumnConfig>> columnConfigDic = new Dictionary<string, List<ColumnConfig>>();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="column"></param>
        public void Add(ColumnConfig column)
        {
            List<ColumnConfig> columns;
            // Creates the list on first sight of a flag, so later columns with the same flag
            // append to it and duplicates are kept.
            if (!columnConfigDic.TryGetValue(column.FlagType, out columns))
            {
                columns = new List<ColumnConfig>();
                columnConfigDic.Add(column.FlagType, columns);
            }
            columns.Add(column);
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            columnConfigDic.Clear();
        }
        /// <summary>
        /// 获取单类型的列集合
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public List<ColumnConfig> GetFalg(string flag)
        {
            // Indexer throws for an unknown flag rather than returning null or empty.
            return columnConfigDic[flag];
        }
        /// <summary>
        /// 添加集合
        /// </summary>
        /// <param name="columns"></param>
        public void AddColumns(List<ColumnConfig> columns)
        {
            // A null list throws here after Clear has already emptied the dictionary.
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }

    public class ColumnNameConfig
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public static readonly string OrderNo = "RequestNo";
        /// <summary>
        /// 订单优先级
        /// </summary>
        public static readonly string Priority = "Priority";
        /// <summary>
        /// 站点组
        /// </summary>
        public static readonly string StationGroupid = "StationGroupid";
        /// <summary>
        /// 产品
        /// </summary>
        public static readonly string Products = "Products";
        /// <summary>
        /// 产品数量
        /// </summary>
        public static readonly string Qty = "Qty";
        /// <summary>
        /// 创建日期
        /// </summary>
        public static readonly string OrderDate = "CreateTime";
        /// <summary>
        /// 状态
        /// </summary>
        public static readonly string Status = "Status";
    }
    //用户配置
    public class UserConfigSeeeion
    {
        /// <summary>
        /// 站点组初始化任务时 是否让工作人员选择
        /// </summary>
        public static bool START_TASK_IS_SELECT_IN_RECEIVE = false;
        /// <summary>
        /// 点击盘点任务时初始化如果是true 就让工作人员选择
        /// </summary>
        public static bool START_TASK_IS_SELECT_IN_CYCLE_COUNT = false;
        /// <summary>
        /// 产品仓储管理模式
        /// </summary>
        public static bool PRODUCT_WAREHOUSE_MANAGEMENT_MODE = false;

        /// <summary>
        /// 从服务器加载的配置 赋到会话
        /// </summary>
        public static void LoadConfigSession(List<UserConfig> configs)
        {
            // Reflects over public fields, static ones included, so a field name has to match a
            // server ConfigKey exactly to be loaded.
            var properties = typeof(UserConfigSeeeion).GetFields();
            foreach (var property in properties)
            {
                var fieldName = property.Name;
                // Only the first config with a matching key is used.
                var confGlobal = configs.Find(T=>T.ConfigKey==fieldName);
                if(confGlobal != null)
                {
                    // Only Boolean fields are set; fields of any other type keep their current
                    // value.
                    if (property.FieldType.Name == "Boolean")
                    {
                        // bool.Parse accepts only true or false, ignoring case and surrounding
                        // whitespace; any other value throws and stops loading the remaining
                        // fields.
                        property.SetValue(fieldName, bool.Parse(confGlobal.ConfigValue));
                    }
                }
            }
        }
    }
}
