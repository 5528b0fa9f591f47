namespace EZSplicer.Properties {
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EZSplicer.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static System.Drawing.Bitmap _16_信号源管理 {
			get {
				object obj = ResourceManager.GetObject("16-信号源管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _17_屏幕控制 {
			get {
				object obj = ResourceManager.GetObject("17-屏幕控制", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _18_场景管理 {
			get {
				object obj = ResourceManager.GetObject("18-场景管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _19_矩阵切换 {
			get {
				object obj = ResourceManager.GetObject("19-矩阵切换", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 关于 的本地化字符串。
		/// </summary>
		internal static string About {
			get {
				return ResourceManager.GetString("About", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 执行 的本地化字符串。
		/// </summary>
		internal static string ACTION {
			get {
				return ResourceManager.GetString("ACTION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 亮度 的本地化字符串。
		/// </summary>
		internal static string ACUITY {
			get {
				return ResourceManager.GetString("ACUITY", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 ADC自动管理功能 的本地化字符串。
		/// </summary>
		internal static string ADC_AUTOMATIC_ADJUSTMANT {
			get {
				return ResourceManager.GetString("ADC_AUTOMATIC_ADJUSTMANT", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap ADC自动管理 {
			get {
				object obj = ResourceManager.GetObject("ADC自动管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 增加 的本地化字符串。
		/// </summary>
		internal static string ADD_USER {
			get {
				return ResourceManager.GetString("ADD_USER", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 高级 的本地化字符串。
		/// </summary>
		internal static string ADVANCED {
			get {
				return ResourceManager.GetString("ADVANCED", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 风扇使用率 的本地化字符串。
		/// </summary>
		internal static string AIR_FAN {
			get {
				return ResourceManager.GetString("AIR_FAN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 系统信息 的本地化字符串。
		/// </summary>
		internal static string ALLCONFIG {
			get {
				return ResourceManager.GetString("ALLCONFIG", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 自动 的本地化字符串。
		/// </summary>
		internal static string AUTOMATION {
			get {
				return ResourceManager.GetString("AUTOMATION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 背光调整 的本地化字符串。
		/// </summary>
		internal static string BACKLIGHT {
			get {
				return ResourceManager.GetString("BACKLIGHT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 亮度 的本地化字符串。
		/// </summary>
		internal static string BRIGHT {
			get {
				return ResourceManager.GetString("BRIGHT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 登录 的本地化字符串。
		/// </summary>
		internal static string btnLogin {
			get {
				return ResourceManager.GetString("btnLogin", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 记住密码 的本地化字符串。
		/// </summary>
		internal static string cbSavePasswd {
			get {
				return ResourceManager.GetString("cbSavePasswd", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 中文 的本地化字符串。
		/// </summary>
		internal static string CHINESE {
			get {
				return ResourceManager.GetString("CHINESE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 请选择您想要为拼接墙配置的ID地址： 的本地化字符串。
		/// </summary>
		internal static string CHOOSE_ID {
			get {
				return ResourceManager.GetString("CHOOSE_ID", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 清除 的本地化字符串。
		/// </summary>
		internal static string CLEAR {
			get {
				return ResourceManager.GetString("CLEAR", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 时钟 的本地化字符串。
		/// </summary>
		internal static string CLOCK {
			get {
				return ResourceManager.GetString("CLOCK", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 关闭 的本地化字符串。
		/// </summary>
		internal static string CLOSE {
			get {
				return ResourceManager.GetString("CLOSE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 高精准 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM1_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM1_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 精准 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM2_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM2_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 最优 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM3_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM3_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 一般 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM4_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM4_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 12种色制 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM5_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM5_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 10种色制 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM6_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM6_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 总场景和视频开窗 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM7_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM7_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 总场景和叠加图层 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM8_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM8_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 总视频开窗和叠加图层 的本地化字符串。
		/// </summary>
		internal static string COMBOITEM9_TEXT {
			get {
				return ResourceManager.GetString("COMBOITEM9_TEXT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 通信设置 的本地化字符串。
		/// </summary>
		internal static string COMMUNICATIN {
			get {
				return ResourceManager.GetString("COMMUNICATIN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 已连接 的本地化字符串。
		/// </summary>
		internal static string CONNECTED {
			get {
				return ResourceManager.GetString("CONNECTED", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 对比度 的本地化字符串。
		/// </summary>
		internal static string CONTRAST {
			get {
				return ResourceManager.GetString("CONTRAST", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 确认是否删除所选的用户？ 的本地化字符串。
		/// </summary>
		internal static string DELETE_USER_CONFERM {
			get {
				return ResourceManager.GetString("DELETE_USER_CONFERM", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 去噪 的本地化字符串。
		/// </summary>
		internal static string DENOISE {
			get {
				return ResourceManager.GetString("DENOISE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 去噪效果 的本地化字符串。
		/// </summary>
		internal static string DENOISE_EFFECT {
			get {
				return ResourceManager.GetString("DENOISE_EFFECT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 编辑 的本地化字符串。
		/// </summary>
		internal static string EDIT_USER {
			get {
				return ResourceManager.GetString("EDIT_USER", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 English 的本地化字符串。
		/// </summary>
		internal static string ENGLISH {
			get {
				return ResourceManager.GetString("ENGLISH", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap EQ参数 {
			get {
				object obj = ResourceManager.GetObject("EQ参数", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 错误 的本地化字符串。
		/// </summary>
		internal static string ERROR {
			get {
				return ResourceManager.GetString("ERROR", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap Gamma {
			get {
				object obj = ResourceManager.GetObject("Gamma", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 帮助 的本地化字符串。
		/// </summary>
		internal static string HELP {
			get {
				return ResourceManager.GetString("HELP", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 水平拼接 的本地化字符串。
		/// </summary>
		internal static string HORIZONTAI_PIECE {
			get {
				return ResourceManager.GetString("HORIZONTAI_PIECE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 水平位置 的本地化字符串。
		/// </summary>
		internal static string HORIZONTAI_POSITION {
			get {
				return ResourceManager.GetString("HORIZONTAI_POSITION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 ID设置 的本地化字符串。
		/// </summary>
		internal static string ID_SET {
			get {
				return ResourceManager.GetString("ID_SET", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap ID设置 {
			get {
				object obj = ResourceManager.GetObject("ID设置", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 画面 的本地化字符串。
		/// </summary>
		internal static string IMAGE {
			get {
				return ResourceManager.GetString("IMAGE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 图像模式 的本地化字符串。
		/// </summary>
		internal static string IMAGE_MODEL {
			get {
				return ResourceManager.GetString("IMAGE_MODEL", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 图像设置 的本地化字符串。
		/// </summary>
		internal static string IMAGE_SET {
			get {
				return ResourceManager.GetString("IMAGE_SET", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 提示 的本地化字符串。
		/// </summary>
		internal static string INFO {
			get {
				return ResourceManager.GetString("INFO", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 信息框 的本地化字符串。
		/// </summary>
		internal static string INFO_BOX {
			get {
				return ResourceManager.GetString("INFO_BOX", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 请在验证密码框中再输入一遍密码 的本地化字符串。
		/// </summary>
		internal static string INPUT_PASSWD_AGAIN {
			get {
				return ResourceManager.GetString("INPUT_PASSWD_AGAIN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 请在验证用户名框中再输入一遍用户名 的本地化字符串。
		/// </summary>
		internal static string INPUT_USERNAME_AGAIN {
			get {
				return ResourceManager.GetString("INPUT_USERNAME_AGAIN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 语言： 的本地化字符串。
		/// </summary>
		internal static string lbLanguage {
			get {
				return ResourceManager.GetString("lbLanguage", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 密码： 的本地化字符串。
		/// </summary>
		internal static string lbPassswd {
			get {
				return ResourceManager.GetString("lbPassswd", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户： 的本地化字符串。
		/// </summary>
		internal static string lbUsername {
			get {
				return ResourceManager.GetString("lbUsername", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 日志导出 的本地化字符串。
		/// </summary>
		internal static string LOG_EXPORT {
			get {
				return ResourceManager.GetString("LOG_EXPORT", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap login {
			get {
				object obj = ResourceManager.GetObject("login", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 主功能菜单 的本地化字符串。
		/// </summary>
		internal static string MAIN_FUNCTION {
			get {
				return ResourceManager.GetString("MAIN_FUNCTION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 矩阵 的本地化字符串。
		/// </summary>
		internal static string MATRIX {
			get {
				return ResourceManager.GetString("MATRIX", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户名不能为纯数字，请修改后再提交！ 的本地化字符串。
		/// </summary>
		internal static string NAME_CANT_NUMBER {
			get {
				return ResourceManager.GetString("NAME_CANT_NUMBER", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户名和密码为空，请确认后再提交 的本地化字符串。
		/// </summary>
		internal static string NAME_JUDGMENT {
			get {
				return ResourceManager.GetString("NAME_JUDGMENT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 非超级管理员用户无法增加管理员用户，请修改后再提交 的本地化字符串。
		/// </summary>
		internal static string NAME_NOT_ADMIN {
			get {
				return ResourceManager.GetString("NAME_NOT_ADMIN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户名已存在，请修改后再提交 的本地化字符串。
		/// </summary>
		internal static string NAME_NOT_REPEAT {
			get {
				return ResourceManager.GetString("NAME_NOT_REPEAT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 新增 的本地化字符串。
		/// </summary>
		internal static string NEW {
			get {
				return ResourceManager.GetString("NEW", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap newclose {
			get {
				object obj = ResourceManager.GetObject("newclose", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找类似 未连接 的本地化字符串。
		/// </summary>
		internal static string NOTCONNECTED {
			get {
				return ResourceManager.GetString("NOTCONNECTED", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 单屏 的本地化字符串。
		/// </summary>
		internal static string ONE_SCREEN {
			get {
				return ResourceManager.GetString("ONE_SCREEN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 仅告警 的本地化字符串。
		/// </summary>
		internal static string ONLY_ALARM {
			get {
				return ResourceManager.GetString("ONLY_ALARM", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 只能输入5位数字，超过的数字会被截取 的本地化字符串。
		/// </summary>
		internal static string ONLY_FIVE_NUMBER {
			get {
				return ResourceManager.GetString("ONLY_FIVE_NUMBER", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 只能输入1-2047之间的数字，超出部分会被截取 的本地化字符串。
		/// </summary>
		internal static string ONLY_NUMBER_2047 {
			get {
				return ResourceManager.GetString("ONLY_NUMBER_2047", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 只能输入1-255之间的数字，超出部分会被截取 的本地化字符串。
		/// </summary>
		internal static string ONLY_NUMBER_255 {
			get {
				return ResourceManager.GetString("ONLY_NUMBER_255", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 打开 的本地化字符串。
		/// </summary>
		internal static string OPEN {
			get {
				return ResourceManager.GetString("OPEN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 密码长度不为32位，不合法！ 的本地化字符串。
		/// </summary>
		internal static string PASSWD_LEN_NOT_32 {
			get {
				return ResourceManager.GetString("PASSWD_LEN_NOT_32", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 两次密码输入不一致，请确认后再提交 的本地化字符串。
		/// </summary>
		internal static string PASSWD_NOT_MATCH {
			get {
				return ResourceManager.GetString("PASSWD_NOT_MATCH", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 相位 的本地化字符串。
		/// </summary>
		internal static string PHASE {
			get {
				return ResourceManager.GetString("PHASE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 拼接 的本地化字符串。
		/// </summary>
		internal static string PIECE {
			get {
				return ResourceManager.GetString("PIECE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 拼接补偿 的本地化字符串。
		/// </summary>
		internal static string PIECE_COMPENSATE {
			get {
				return ResourceManager.GetString("PIECE_COMPENSATE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 请先输入验证码并选择验证码！ 的本地化字符串。
		/// </summary>
		internal static string PLEASE_CHOOSE_RANDOMCODE {
			get {
				return ResourceManager.GetString("PLEASE_CHOOSE_RANDOMCODE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 位置调整 的本地化字符串。
		/// </summary>
		internal static string POSITION_ADJUSTMENT {
			get {
				return ResourceManager.GetString("POSITION_ADJUSTMENT", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 节日正在运行，请先关闭节目 的本地化字符串。
		/// </summary>
		internal static string PROGRAME_IS_RUNNING {
			get {
				return ResourceManager.GetString("PROGRAME_IS_RUNNING", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 通信协议 的本地化字符串。
		/// </summary>
		internal static string PROTOCOL_NAME {
			get {
				return ResourceManager.GetString("PROTOCOL_NAME", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 复位 的本地化字符串。
		/// </summary>
		internal static string RESET {
			get {
				return ResourceManager.GetString("RESET", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 运行 的本地化字符串。
		/// </summary>
		internal static string RUN {
			get {
				return ResourceManager.GetString("RUN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 饱和度 的本地化字符串。
		/// </summary>
		internal static string SATURATION {
			get {
				return ResourceManager.GetString("SATURATION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 保存 的本地化字符串。
		/// </summary>
		internal static string SAVE {
			get {
				return ResourceManager.GetString("SAVE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 场景 的本地化字符串。
		/// </summary>
		internal static string SCENE {
			get {
				return ResourceManager.GetString("SCENE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 场景已达到可新增最大值，无法新增 的本地化字符串。
		/// </summary>
		internal static string SCENE_FULL_CANT_ADD {
			get {
				return ResourceManager.GetString("SCENE_FULL_CANT_ADD", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 输出屏数量 的本地化字符串。
		/// </summary>
		internal static string SCREEN_NUM {
			get {
				return ResourceManager.GetString("SCREEN_NUM", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 设置 的本地化字符串。
		/// </summary>
		internal static string SET {
			get {
				return ResourceManager.GetString("SET", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 设置 的本地化字符串。
		/// </summary>
		internal static string SETIDBTNSET {
			get {
				return ResourceManager.GetString("SETIDBTNSET", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 以设置ID为主，进行其他参数的设置 的本地化字符串。
		/// </summary>
		internal static string SETIDLABEL1 {
			get {
				return ResourceManager.GetString("SETIDLABEL1", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 ID设置 的本地化字符串。
		/// </summary>
		internal static string SETIDTITLE {
			get {
				return ResourceManager.GetString("SETIDTITLE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 “机器”告警后关机：开启后，如设备当前环境温度一直超过门值，该设备将关机。 的本地化字符串。
		/// </summary>
		internal static string SHUTDOWN_AFTER_ALARM {
			get {
				return ResourceManager.GetString("SHUTDOWN_AFTER_ALARM", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 拼接设置 的本地化字符串。
		/// </summary>
		internal static string SPLICING {
			get {
				return ResourceManager.GetString("SPLICING", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 停止 的本地化字符串。
		/// </summary>
		internal static string STOP {
			get {
				return ResourceManager.GetString("STOP", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 温度阈值 的本地化字符串。
		/// </summary>
		internal static string T_THRESHOLD_VALUE {
			get {
				return ResourceManager.GetString("T_THRESHOLD_VALUE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 温度告警状态 的本地化字符串。
		/// </summary>
		internal static string TEMPERATURE_ALARM {
			get {
				return ResourceManager.GetString("TEMPERATURE_ALARM", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 测试画面 的本地化字符串。
		/// </summary>
		internal static string TEST_IMAGE {
			get {
				return ResourceManager.GetString("TEST_IMAGE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 色调 的本地化字符串。
		/// </summary>
		internal static string TONE {
			get {
				return ResourceManager.GetString("TONE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 工具 的本地化字符串。
		/// </summary>
		internal static string TOOL {
			get {
				return ResourceManager.GetString("TOOL", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 信号源 的本地化字符串。
		/// </summary>
		internal static string TVSIGNALSOURCE {
			get {
				return ResourceManager.GetString("TVSIGNALSOURCE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户 的本地化字符串。
		/// </summary>
		internal static string USER {
			get {
				return ResourceManager.GetString("USER", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 用户已经达到可增加最大值，无法增加 的本地化字符串。
		/// </summary>
		internal static string USER_FULL_CANT_ADD {
			get {
				return ResourceManager.GetString("USER_FULL_CANT_ADD", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 垂直拼接 的本地化字符串。
		/// </summary>
		internal static string VERTICAL_PIECE {
			get {
				return ResourceManager.GetString("VERTICAL_PIECE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 垂直位置 的本地化字符串。
		/// </summary>
		internal static string VERTICAL_POSITION {
			get {
				return ResourceManager.GetString("VERTICAL_POSITION", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 警告 的本地化字符串。
		/// </summary>
		internal static string WARN {
			get {
				return ResourceManager.GetString("WARN", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 白平衡 的本地化字符串。
		/// </summary>
		internal static string WHITE_BALANCE {
			get {
				return ResourceManager.GetString("WHITE_BALANCE", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 白平衡设置 的本地化字符串。
		/// </summary>
		internal static string WHITE_BALANCE_SETTINGS {
			get {
				return ResourceManager.GetString("WHITE_BALANCE_SETTINGS", resourceCulture);
			}
		}
		
		/// <summary>
		///   查找类似 窗口管理 的本地化字符串。
		/// </summary>
		internal static string WIN_MANAGE {
			get {
				return ResourceManager.GetString("WIN_MANAGE", resourceCulture);
			}
		}
		
		internal static System.Drawing.Bitmap win_top {
			get {
				object obj = ResourceManager.GetObject("win-top", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap winbottom {
			get {
				object obj = ResourceManager.GetObject("winbottom", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 位置切换 {
			get {
				object obj = ResourceManager.GetObject("位置切换", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 保存 {
			get {
				object obj = ResourceManager.GetObject("保存", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 信号源 {
			get {
				object obj = ResourceManager.GetObject("信号源", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 信息框 {
			get {
				object obj = ResourceManager.GetObject("信息框", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 关于 {
			get {
				object obj = ResourceManager.GetObject("关于", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 关闭__2_ {
			get {
				object obj = ResourceManager.GetObject("关闭 (2)", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 关闭_灰显 {
			get {
				object obj = ResourceManager.GetObject("关闭-灰显", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 关闭所有窗口 {
			get {
				object obj = ResourceManager.GetObject("关闭所有窗口", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 减少 {
			get {
				object obj = ResourceManager.GetObject("减少", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 分割线 {
			get {
				object obj = ResourceManager.GetObject("分割线", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 删除 {
			get {
				object obj = ResourceManager.GetObject("删除", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 删除_灰显 {
			get {
				object obj = ResourceManager.GetObject("删除-灰显", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 向上关闭 {
			get {
				object obj = ResourceManager.GetObject("向上关闭", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 向下关闭 {
			get {
				object obj = ResourceManager.GetObject("向下关闭", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 向右关闭 {
			get {
				object obj = ResourceManager.GetObject("向右关闭", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 向左关闭 {
			get {
				object obj = ResourceManager.GetObject("向左关闭", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 图像管理 {
			get {
				object obj = ResourceManager.GetObject("图像管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 垂直位置 {
			get {
				object obj = ResourceManager.GetObject("垂直位置", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 复位 {
			get {
				object obj = ResourceManager.GetObject("复位", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 屏幕管理 {
			get {
				object obj = ResourceManager.GetObject("屏幕管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 帮助 {
			get {
				object obj = ResourceManager.GetObject("帮助", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 开启所有窗口 {
			get {
				object obj = ResourceManager.GetObject("开启所有窗口", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 拼接屏 {
			get {
				object obj = ResourceManager.GetObject("拼接屏", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 文件管理 {
			get {
				object obj = ResourceManager.GetObject("文件管理", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 新增 {
			get {
				object obj = ResourceManager.GetObject("新增", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 新增文件 {
			get {
				object obj = ResourceManager.GetObject("新增文件", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 方向上 {
			get {
				object obj = ResourceManager.GetObject("方向上", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 方向下 {
			get {
				object obj = ResourceManager.GetObject("方向下", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 方向右 {
			get {
				object obj = ResourceManager.GetObject("方向右", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 方向左 {
			get {
				object obj = ResourceManager.GetObject("方向左", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 日志导出 {
			get {
				object obj = ResourceManager.GetObject("日志导出", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 时间 {
			get {
				object obj = ResourceManager.GetObject("时间", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 水平位置 {
			get {
				object obj = ResourceManager.GetObject("水平位置", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 测试画面 {
			get {
				object obj = ResourceManager.GetObject("测试画面", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 添加 {
			get {
				object obj = ResourceManager.GetObject("添加", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 清除 {
			get {
				object obj = ResourceManager.GetObject("清除", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 清除1 {
			get {
				object obj = ResourceManager.GetObject("清除1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 版本信息 {
			get {
				object obj = ResourceManager.GetObject("版本信息", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 用户 {
			get {
				object obj = ResourceManager.GetObject("用户", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 登录关闭_按下 {
			get {
				object obj = ResourceManager.GetObject("登录关闭-按下", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 登陆关闭_高亮触发 {
			get {
				object obj = ResourceManager.GetObject("登陆关闭-高亮触发", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 登陆关闭_默认 {
			get {
				object obj = ResourceManager.GetObject("登陆关闭-默认", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 白平衡 {
			get {
				object obj = ResourceManager.GetObject("白平衡", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 相位 {
			get {
				object obj = ResourceManager.GetObject("相位", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 矩阵 {
			get {
				object obj = ResourceManager.GetObject("矩阵", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 窗口关闭 {
			get {
				object obj = ResourceManager.GetObject("窗口关闭", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 窗口放大 {
			get {
				object obj = ResourceManager.GetObject("窗口放大", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 窗口最小化 {
			get {
				object obj = ResourceManager.GetObject("窗口最小化", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 窗口缩小 {
			get {
				object obj = ResourceManager.GetObject("窗口缩小", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap 通信 {
			get {
				object obj = ResourceManager.GetObject("通信", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
