namespace EmployeeVuConfig
{
    internal static class StringHelper
    {
        /// <summary>
        /// True when the text is not empty and holds only ASCII letters, digits and underscores, so
        /// it can go into the create scripts' names and literals unquoted.
        /// </summary>
        public static bool IsSafeIdentifier(this string inValue)
        {
            if (string.IsNullOrEmpty(inValue))
                return false;

            foreach (char c in inValue)
            {
                if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_'))
                    return false;
            }

            return true;
        }
    }
}
