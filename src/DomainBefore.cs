/*
 * Holds one string in a private field, exposed unchanged through a read-write property.
 */
namespace DomainSearch
{
    public class DomainBefore
    {
        /// <summary>
        /// 网址
        /// </summary>
        string beforeStr;
        public string BeforeStr
        {
            get { return beforeStr; }
            set { beforeStr = value; }
        }

    }
}
