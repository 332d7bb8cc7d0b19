/*
 * Holds a fixed identifier string as a compile-time constant.
 */
namespace Extensions
{
    class TransferWindowConstants {
        public const string TransferWindowId = "E083F0E7-66A5-4B06-8661-AC8A9C19B108";
    }
}
