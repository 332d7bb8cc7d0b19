namespace teldetor.Domain.Functional
{
    public static class StringExtensions
    {
        public static bool IsEmptyOrNull(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
