namespace Helpers
{
    /// <summary>
    /// تقریباً مثل یک دیکشنری عمل می کند
    /// </summary>
    public class NameValuePair
    {
        /// <summary>
        /// کلید
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// مقدار
        /// </summary>
        public string Value { get; set; }
        public NameValuePair()
        {}
        public NameValuePair(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }
    }

    /// <summary>
    /// این ساختار زبان های منتخب را نگهداری می کند که در حال حاضر فارسی و انگلیسی می باشد
    /// </summary>
    public class Bilingual
    {
        /// <summary>
        /// متعلق به تفکّر انگلیسی
        /// </summary>
        public string En { get; set; }

        /// <summary>
        /// متعلق به تفکّر فارسی
        /// </summary>
        public string Fa { get; set; } 

        /// <summary>
        /// Leaves En and Fa null. The DB exception constructors read fieldName.En and fieldName.Fa,
        /// so a null name or null En throws there.
        /// </summary>
        public Bilingual()
        {
        }

        public Bilingual(string en, string fa)
        {
            this.En = en;
            this.Fa = fa;
        }
    }
}
