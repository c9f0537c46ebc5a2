/*
 * One report row giving an account's code and name, an amount as a string and a string naming its
 * type.
 */
using CalneRex.Dal.SecretariatDal;

namespace CalneRex.UI.WelnotixApi
{
    public class DataAmounts
    {
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string Amount { get; set; }
        public string AmountType { get; set; }
    }
}
