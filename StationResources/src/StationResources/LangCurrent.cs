/*
 * Holds the built-in interface texts as public static string fields, and each field name is the
 * key used in the language XML files and in defaultLanguage. LanguageXml writes these fields to
 * chinese.xml, snapshots them as defaults, and overwrites them by reflection when a language file
 * loads, so the values seen at run time depend on the file loaded last. Renaming a field changes
 * its key: file entries under the old name stop matching and fall back to the defaults.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace StationResources
{
    /// <summary>
    ///  current language
    /// </summary>
    public class LangCurrent
    {
        /// <summary>
        /// The first eight texts are Chinese and the rest are English; a loaded file replaces only
        /// the keys it lists, so keys it does not list keep these texts.
        /// </summary>
        public static string WARNING="警告";
        public static string ERROR="错误";
        public static string SUCCESS="成功";
        public static string NO_RULE="没有权限";
        public static string NONE_ERROR="未知错误";
        public static string NONE_OPERATING="未知操作";
        public static string TIPS="提示";
        public static string LOGIN_NO_CARD="请扫描员工卡";
        /// <summary>
        /// Texts without placeholders suit GetString; passed to GetFormat they come back unchanged,
        /// because String.Format leaves text without braces as it is.
        /// </summary>
        public static string LOADING="Loading";
        public static string CLOSE="Close";
        public static string OFFLINE_TITLE="Unable to connect to the remote server!!";
        public static string OFFLINE_PREPARING_TITLE="Preparing to connect to server!!";
        public static string OFFLINE_REMOTE_SERVER_SETTING="Server Setting";
        public static string OFFLINE_CLOSE_APPLICATION="Close";
        public static string OFFLINE_CONNECTING_TO_REMOTE_SERVER="Connecting to remote server!!!";
        public static string SYSTEM_VERSION_COMPONENTS="System version components";
        public static string WELLETRA_COMPANY_FLAG="WELLETRA SMART WMS";
        public static string OPERATION_CURRENT_TASK_STATUS="Current task status ";
        public static string OPERATION_CURRENT_TASK_AUTO="Auto Task";
        public static string OPERATION_CURRENT_TASK_DELIVERY="DELIVERY";
        public static string OPERATION_CURRENT_TASK_RECEIVE="RECEIVE";
        public static string MAIN_BARBUTTONITEM_SETTING="Setting";
        public static string FIND_SERVER_NAME="Server Name";
        public static string REQUEST_POD="Request POD";
        public static string OPERATION_RECEIVE_QTY_OVERRIDE="QTY OVERRIDE";
        public static string OPERATION_RECEIVE_ENTER_QTY="Enter Qty";
        public static string OPERATION_RECEIVE_SHORTAGE="SHORTAGE";
        public static string OPERATION_RECEIVE_SHELF_FULL="SHELF FULL";
        public static string OPERATION_RECEIVE_INPUT_NO_CACHE_DATA="NO RECEIVE DATA";
        public static string OPERATION_RECEIVE_SCAN_PRODUCT_BARCODE="Please scan barcode";
        public static string OPERATION_RECEIVE_SCAN_SENDING="Please wait current operation";
        public static string OPERATION_PAUSE="Pause";
        public static string OPERATION_ITEMS="item(s)";
        public static string OPERATION_REPLENISH="Replenish Operation";
        public static string OPERATION_RECEIVE_POD_ITEMS="Items";
        public static string OPERATION_ROBOT_STATUS_TITLE="The robot is moving to the station";
        public static string OPERATION_ENTER_QTY_FORM_TEXT="Receive Enter Qty";
        public static string OPERATION_ENTER_QTY="Enter Qty";
        public static string OPERATION_ENTER_QTY_YES="YES";
        public static string OPERATION_ENTER_QTY_CANCEL="CANCEL";
        public static string OPERATION_DELIVERY_POD_ITEMS="Items";
        public static string OPERATION_DELIVERY_CHANGE_BIN="CHANGE BIN";
        /// <summary>
        /// GetFormat fills {0}, e.g. 1001 gives "Order No:1001". A translation has to keep the
        /// placeholder and double any literal brace, or String.Format throws.
        /// </summary>
        public static string OPERATION_ORDER_NO="Order No:{0}";
        /// <summary>
        /// The color tags are part of the text and pass through String.Format untouched; when
        /// InisChineseLanguage or saveLanguageList writes them as XML attributes they are escaped
        /// as &amp;lt; and &amp;gt; and come back unescaped on load.
        /// </summary>
        public static string OPERATION_SCAN_NEW_BIN_ORDER="Order No:<color=47, 81, 165>{0}</color>";
        /// <summary>
        /// This text is only a color tag around {0}, so the whole result is the argument inside
        /// that tag.
        /// </summary>
        public static string OPERATION_SCAN_NEW_BIN_ORDER_STATUS="<color=0, 0, 255>{0}</color>";
        public static string OPERATION_BIND_THE_BOX_FIRST_TO_CONTINUE="Bind the box first to continue";
        public static string OPERATION_SCAN_NEW_BIN_AT_POSITION="Scan new Bin at Put Position <color=47, 81, 165>{0}</color>";
        public static string OPERATION_NEW_BIN_AT_POSITION="Change new Bin at Put Position <color=47, 81, 165>{0}</color>";
        public static string OPERATION_SCAN_NEW_COMPLETE="CLOSE";
        /// <summary>
        /// CLOSE and NEW BIN each have a plain key and a {0} variant, e.g. the NEW_BIN_TIMER text
        /// with 5 gives "NEW BIN(5)". All four are translated separately.
        /// </summary>
        public static string OPERATION_SCAN_NEW_COMPLETE_TIMER="CLOSE({0})";
        public static string OPERATION_SCAN_NEW_NEW_BIN="NEW BIN";
        public static string OPERATION_SCAN_NEW_NEW_BIN_TIMER="NEW BIN({0})";
        public static string OPERATION_REMOVE_BIN="Remove Bin:<color=47, 81, 165>{0}</color>";
        public static string LOGIN_ERROR="Password error";
        public static string LOGIN_CARD_TITLE="Please scan the barcode to login";
        /// <summary>
        /// Shares the text BARCODE with PRODUCT_BARCODE_CAPITAL, but the two are separate keys and
        /// can differ per language.
        /// </summary>
        public static string LOGIN_EMPLOYEE_CARD="BARCODE";
        public static string FORBIDDEN_EQUIPMENT="Forbidden equipment";
        /// <summary>
        /// A long sentence is still one value attribute in the language file; XmlDocument escapes
        /// it as needed when saving.
        /// </summary>
        public static string FORBIDDEN_EQUIPMENT_TITLE="The current device is not allowed to log in, you can contact the administrator application permission by clicking the APPLY button";
        public static string FORBIDDEN_EQUIPMENT_APPLY="APPLY";
        public static string FORBIDDEN_EQUIPMENT_CANCEL="CANCEL";
        public static string DELIVERY_LIST_UNASSIGNED="UNASSIGNED";
        public static string DELIVERY_LIST_ASSIGNED="ASSIGNED";
        public static string DELIVERY_LIST_COMPLETED="COMPLETED";
        public static string DELIVERY_LIST_CANCELLED="CANCELLED";
        public static string DELIVERY_LIST_BEING_PROCESSED="BEING_PROCESSED";
        public static string PREVIOUS="Previous";
        public static string NEXT="Next";
        /// <summary>
        /// Uses a full-width colon before {0}; e.g. 12 gives "Total order：12".
        /// </summary>
        public static string TOTAL_ORDER="Total order：{0}";
        public static string FRONT="Front";
        public static string LAST="Last";
        public static string OPERATION_CYCLE_START="START";
        /// <summary>
        /// Same text as OPERATION_CYCLE_START but a separate key, so a language file may give the
        /// two different texts.
        /// </summary>
        public static string OPERATION_RECEIVE_START="START";
        public static string OPERATION_REPLENISH_TITLE="REPLENISH OPERATION";
        public static string SELECT_AN_ORDER_TO_OPEN_THE_TASK="SELECT AN ORDER TO OPEN THE TASK";
        public static string AUTOMATICALLY_SELECT_OPEN_TASK="AUTOMATICALLY SELECT OPEN TASK";
        /// <summary>
        /// Takes two arguments in order, e.g. 7 and "B" give "RACK #7-B"; through GetFormat they
        /// come from obj and obj1.
        /// </summary>
        public static string OPERATION_RACK_TITLE="RACK #{0}-{1}";
        public static string SELECT_AN_ORDER_TO_START_THE_TASK="Select an order to start the task";
        public static string PRODUCT_NAME_CAPITAL="NAME";
        public static string PRODUCT_BARCODE_CAPITAL="BARCODE";
        public static string INVENTORY_SEARCH_CAPITAL="SEARCH";
        /// <summary>
        /// Four placeholders, the most any GetFormat overload supplies; e.g. 7, "A", 3 and 12 fill
        /// RACK, SIDE, LAYER and BOX in that order, each inside its own color tag.
        /// </summary>
        public static string INVENTORY_SEARCH_RACK_INFO="RACK: <color=47, 81, 165>{0}</color> SIDE: <color=47, 81, 165>{1}</color> LAYER: <color=47, 81, 165>{2}</color> BOX:<color=47, 81, 165>{3}</color>";
        public static string CURRENTLY_UNFINISHED_TASKS="There are currently unfinished tasks.";
        public static string RECEIVE_BATCH_ORDERS="ORDERS: <color=47, 81, 165>{0}</color>";
        public static string RECEIVE_BATCH_ORDER_ITEMS="ORDER ITEMS: <color=47, 81, 165>{0}</color>";
        public static string RECEIVE_BATCH_ORDER_UNUSUAL="UNUSUAL: <color=47, 81, 165>{0}</color>";
        public static string RECEIVE_BATCH_ORDER_STARTTIME="START TIME: <color=47, 81, 165>{0}</color>";
        public static string RECEIVE_BATCH_END_COMPLETE="COMPLETE TIME: <color=47, 81, 165>{0}</color>";
        /// <summary>
        /// The DELIVERY batch texts repeat the RECEIVE batch values word for word but remain
        /// separate keys.
        /// </summary>
        public static string DELIVERY_BATCH_ORDERS="ORDERS: <color=47, 81, 165>{0}</color>";
        public static string DELIVERY_BATCH_ORDER_ITEMS="ORDER ITEMS: <color=47, 81, 165>{0}</color>";
        public static string DELIVERY_BATCH_ORDER_UNUSUAL="UNUSUAL: <color=47, 81, 165>{0}</color>";
        public static string DELIVERY_BATCH_ORDER_STARTTIME="START TIME: <color=47, 81, 165>{0}</color>";
        public static string DELIVERY_BATCH_END_COMPLETE="COMPLETE TIME: <color=47, 81, 165>{0}</color>";
        public static string RECEIVE_OPERATION_ORDER_NO="RequestNO: <color=0, 0, 255>{0}</color>";
        public static string RECEIVE_OPERATION_ORDER_STATUS="Status: <color=255,0, 0>{0}</color>";
        public static string DEBUG_LOGS="LOGS";
        public static string OPERATION_CURRENT_TASK_CYCLE="CYCLE_COUNT";
        public static string RECEIVE_COMPLETE_PRINT="PRINT";
        public static string RECEIVE_COMPLETE_CLOSE="CLOSE";
        public static string CYCLE_LIST="Cycle List";
        public static string CYCLE_OPERATION_ORDER_NO="RequestNo: <color=255,0, 0>{0}</color>";
        public static string OPERATION_CYCLE_POD_ITEMS="Items";
        public static string OPERATION_CYCLE_ENTER_QTY="Enter Qty";
        public static string OPERATION_CYCLE_CHECK_COMPLETE="CONFIRM";
        public static string OPERATION_CYCLE_NO_PRODUCT_TITLE="There are no items at this location, sure?";
        /// <summary>
        /// Unlike the NO_PRODUCT text above, this takes the item count, e.g. 5 gives "There are 5
        /// items in this location, sure?".
        /// </summary>
        public static string OPERATION_CYCLE_CHECK_PRODUCT_TITLE="There are {0} items in this location, sure?";
        public static string OPERATION_ENTER_THE_CORRECT_QUANTITY="Please enter the correct quantity";
        /// <summary>
        /// e.g. 1 gives "If null, the default value is 1".
        /// </summary>
        public static string OPERATION_ENTER_QTY_GIALOG_TITLE="If null, the default value is {0}";
        public static string OPERATION_CYCLE_RECOUNT_TITLE="RECYCLECOUNT";
        public static string OPERATION_CYCLE_RECOUNT_VALUE="<color=0, 0, 255>{0}</color>";
        public static string OPERATION_RE_CYCLE_RECOUNT_TITLE="The qty  does not match the system inventory, please count again.";
        public static string OBOUT_COMPANY_NAME="Company:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_PRODUCT_ID="ProductId:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_VERSION="Version:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_SYSTEM_UUID="UUID:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_EXPIRE_DATE="ExpireDate:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_LICENSE_TYPE="LicenseType:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_MAIL_VIEW_VERSION="StationUI major version:<color=0, 0, 255>{0}</color>";
        public static string OBOUT_API_AUTHORIZATION="Api authorization";
        public static string INVALID_LICENSE_CLOSE="CLOSE";
        public static string INVALID_LICENSE_NO_VALID_LICENSE="There is currently no valid license.";
        public static string INVALID_LICENSE_CONTACT="CONTACT";
        public static string INVALID_LICENSE_EXPORT="EXPORT";
        /// <summary>
        /// {0} and the matching client text each take one argument, e.g. "2.1" ends up inside the
        /// color tag after "New Version ".
        /// </summary>
        public static string INVALID_SERVER_VERSION_ERROR="New Version <color=0, 0, 255>{0}</color>";
        public static string INVALID_CLIENT_VERSION_ERROR="Client Version <color=0, 0, 255>{0}</color>";
        public static string INVALID="Invalid";
        public static string INVALID_VERSION_CLOSE="CLOSE";
        public static string INVALID_REMOTE_ERROR="An error occurred on the remote server and the dialog was automatically closed when the countdown reached zero.";
        public static string DID_NOT_FIND_THE_DATA="Nothing Data";
        public static string OPERATION_PRODUCT_SCAN_FIRT="Please scan the productCode first";
        public static string OPERATION_DELIVERY_PRINT="Delivery Print";
        public static string OPERATION_COMPLETE_BIN_STATUS="STATUS: <color=0, 0, 255>{0}</color>";
        public static string OPERATION_REMOVE_BIN_START_NEW_TASK="Please remove bin and completed this task!!";
        public static string OPERATION_COMPLETE_PRINT_COSE="PRINT & CLOSE";
        public static string OPERATION_RECEIVE_RECOMMEND_REQUEST_NO="REQUEST NO: <color=0, 0, 255>{0}</color>";
        public static string OPERATION_RECEIVE_RECOMMEND_SHORT_NAME="<color=47, 81, 165>{0}</color>";
        public static string PLEASE_SCAN_THE_INFO_TO_BE_RECEIVE="Scan product barcode...";
        public static string OPERATION_RECEIVE_QUERY_SUBMIT="SUBMIT";
        public static string OPERATION_RECEIVE_FAST_OK="RECEIVE";
        public static string MENU_PDA="PDA";
        public static string MENU_BOTSTATUS="BOT SATUS";
        /// <summary>
        /// Three placeholders: e.g. 2, 15 and 3 fill, in order, the values after Station#, after
        /// Pallet# and after the dash, each inside its own color tag.
        /// </summary>
        public static string OPERATION_DELIVERY_STATION_RACKK="Station#<color=0, 0, 255>{0}</color> Pallet#<color=0, 0, 255>{1}</color>-<color=0, 0, 255>{2}</color>";
        public static string OPERATION_DELIVERY_STATION_POD="Station#<color=0, 0, 255>{0}</color> POD#<color=0, 0, 255>{1}</color>-<color=0, 0, 255>{2}</color>";
        public static string INPUT_IS_NOT_NULL="Current input is not null";
        public static string OPERATION_SCAN_ERROR="Scan error";
        public static string REFRESH="REFRESH";
        public static string BIN="BIN";
        public static string CHANGE_BIN="CHANGE BIN";
        public static string DELIVERY_BIND_BIN="Bind Bin";
        public static string STATION_GROUP="STATION GROUP {0}";
        /// <summary>
        /// e.g. 3 and 8 give "BINS 3/8".
        /// </summary>
        public static string STATION_GROUP_BINS="BINS {0}/{1}";
        /// <summary>
        /// e.g. 10 gives "10 minutes without reminders!"; the label text below takes the remaining
        /// count the same way.
        /// </summary>
        public static string MAINTENANCE_WARNINGS_SKIP_BUTTON="{0} minutes without reminders!";
        public static string MAINTENANCE_WARNINGS_LABEL_TEXT="Skip {0} times remaining!";
        public static string MAINTENANCE_WARNINGS_TIMES_OUT="The bot must be restored to normal before it can continue to work";
        /// <summary>
        /// e.g. 30 gives "Reminder again in 30 M" with the 30 inside a color tag.
        /// </summary>
        public static string MAINTENANCE_WARNINGS_REMINDER_TIME="Reminder again in <color=0, 0, 255>{0}</color> M";
        public static string PLEASE_LOGIN_TO_THE_SYSTEM_FIRST="Please login to the system first";
        public static string OPERATION_DELIVERY_ORDER_COMPLETE_PAUSE="O CMP";
        public static string BOT_BACK="BOT BACK";
        public static string CHANGE_CONTAINER="CHANGE CONTAINER";
        public static string ENTER_QTY="ENTER QTY";
        public static string OPERATION_STORE="STORE <color=47, 81, 165>{0}</color>";
        public static string NO_PERMISSION="NO_PERMISSION";
        /// <summary>
        /// The two spaces between {0} and CASE(S) are kept as written, e.g. 4 gives "4  CASE(S)".
        /// </summary>
        public static string PICK_PALLET_OPERATION_CASES="{0}  CASE(S)";
        /// <summary>
        /// {0} and {1} fill the two counts in order, e.g. 2 and 6 give "2 PACKETS 6 PIECES".
        /// </summary>
        public static string PICK_PALLET_OPERATION_CASES_PIECES="{0} PACKETS {1} PIECES";
        public static string PICK_PALLET_OPERATION_CASES_ITEMS_PER_CASE="{0}  items per case/pack";
        public static string PICK_PALLET_OPERATION_BIN_ID_ERROR="Bin id error";
        /// <summary>
        /// e.g. 42 gives "Account No: 42".
        /// </summary>
        public static string VA_ACCOUNT_NO="Account No: {0}";
        /// <summary>
        /// New fields added here become keys automatically through reflection in LanguageXml, but
        /// they must be string or string[] so that LoadLanguage can assign the file text to them.
        /// </summary>
        public static string NEW_PALLET_NO="New Pallet No: {0}";
    }

}
