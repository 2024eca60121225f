namespace AlmeZa
{
    /// <summary>
    /// Raised by FingersBiometrics whenever its enrolled fingers change.
    /// </summary>
    public delegate void OnChangeHandler();

    /// <summary>
    /// Action names written to the audit trail.
    /// </summary>
    public enum UserActionPerformed
    {
        Update
    }

    public static class StringExtensions
    {
        public static string ToTitleCase(this string input)
        {
            return COMESClasses.ToTitleCase(input);
        }
    }
}
