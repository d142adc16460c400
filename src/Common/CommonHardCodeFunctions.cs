namespace Common
{
    public static class CommonHardCodeFunctions
    {
        /// <summary>
        /// The state this program serves.
        /// </summary>
        public static int GetStateId()
        {
            return 9;
        }
    }
}
