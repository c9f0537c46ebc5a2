namespace CalneRex.Bll
{
    /// <summary>
    /// Holds the result type the financial-year steps return.
    /// </summary>
    public static class LorlavoWebServiceReferenceBll
    {
        /// <summary>
        /// Outcome of one step: Code is 1 or a produced id on success and a negative step code on
        /// failure, with ErrorMessage telling what went wrong.
        /// </summary>
        public class MethodsValue
        {
            public int Code { get; set; }

            public string ErrorMessage { get; set; }
        }
    }
}
