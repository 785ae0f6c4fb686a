namespace Veltalix
{
    public class Constant
    {
        /// <summary>
        /// Each value is the numeric code the client and server exchange, so renumbering an
        /// existing member breaks compatibility with the other side.
        /// </summary>
        public enum TransMessage
        {
            Keep = 1,                //系统同步
            CheckUserStatus = 2,     //检测用户是否正在使用
            UserLogin = 3,           //用户登录
            UserLogout = 4,          //用户注销
            GetUserInfo = 5,         //获取用户信息
            SetConsume = 6,          //设置用户消费
            CheckVersion = 7,        //检测MANAGE版本
            GetAddress = 8,          //获取分公司地址
            CheckRegistered = 9,     //检测专卖店是否已注册
            SetRegister = 10,        //专卖店注册
            CheckUpgrade = 11,       //检测是否有升级文件
            CheckConsume = 12,       //检测消费
            GetUpgrade = 13,         //下载升级文件
        }
    }
}
