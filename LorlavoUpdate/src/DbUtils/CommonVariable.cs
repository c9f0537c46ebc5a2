namespace LorlavoUpdate.DbUtils
{
    /// <summary>
    /// Values shared by the update part's classes.
    /// </summary>
    internal static class CommonVariable
    {
        /// <summary>Serial of the attached hardware lock (empty while no lock is known).</summary>
        public static string HardWareLockSerial = "";

        /// <summary>Activation code read from the lock's licence by WelnotixProduct.CheckLockByAdo.</summary>
        public static string ActivationCode;
    }
}
