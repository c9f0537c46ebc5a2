namespace CalneRex.Bll
{
    /// <summary>
    /// Person fields filled in ahead when the licence form is opened for a known person.
    /// </summary>
    public class PersonSomeInfo
    {
        public string NationalCode { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string Identifier { get; set; }
    }
}
