namespace DomainSearch
{
    /// <summary>
    /// 域名查询结果，表格的一行
    /// </summary>
    public class DomainClass
    {
        /// <summary>
        /// 域名
        /// </summary>
        string domain;
        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        /// <summary>
        /// 是否已查询，1为已查询
        /// </summary>
        int searchFlag;
        public int SearchFlag
        {
            get { return searchFlag; }
            set { searchFlag = value; }
        }

        /// <summary>
        /// 是否注册
        /// </summary>
        string isRegister;
        public string IsRegister
        {
            get { return isRegister; }
            set { isRegister = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        string state;
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// 注册人
        /// </summary>
        string register;
        public string Register
        {
            get { return register; }
            set { register = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        string contact;
        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        /// <summary>
        /// 注册公司
        /// </summary>
        string registerCompany;
        public string RegisterCompany
        {
            get { return registerCompany; }
            set { registerCompany = value; }
        }

        /// <summary>
        /// DNS
        /// </summary>
        string dns;
        public string Dns
        {
            get { return dns; }
            set { dns = value; }
        }

        /// <summary>
        /// 注册日期
        /// </summary>
        string registerDate;
        public string RegisterDate
        {
            get { return registerDate; }
            set { registerDate = value; }
        }

        /// <summary>
        /// 到期日期
        /// </summary>
        string expireDate;
        public string ExpireDate
        {
            get { return expireDate; }
            set { expireDate = value; }
        }

        /// <summary>
        /// 域名服务器
        /// </summary>
        string domainServer;
        public string DomainServer
        {
            get { return domainServer; }
            set { domainServer = value; }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        string phone;
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
    }
}
