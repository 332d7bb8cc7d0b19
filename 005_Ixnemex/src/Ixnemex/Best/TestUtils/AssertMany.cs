/*
 * Collects failed checks as text lines instead of stopping at the first one. Each check records
 * its message when its condition is not true and returns this for chaining, and Dispose runs one
 * MSTest assertion that fails with all recorded messages.
 */
using System.Text;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixnemex.Best.TestUtils
{
    public sealed class AssertMany : System.IDisposable
    {
        private readonly StringBuilder _Errors = new StringBuilder();
        
        #region Constructor

        public AssertMany()
        {
        }
        #endregion

        public AssertMany IsTrue(bool? condition, string message)
        {
            if (condition != true)
            {
                _Errors.AppendLine(message);
            }
            return this;
        }
        /// <summary>
        /// A null condition negates to null, so IsFalse(null) records a failure just as
        /// IsTrue(null) does.
        /// </summary>
        public AssertMany IsFalse(bool? condition, string message)=> IsTrue(!condition, message);

        public AssertMany IsNull(object o, string message) => IsTrue(o == null, message);

        public void Dispose()
        {
            Assert.IsTrue(_Errors.Length == 0, _Errors.ToString());
        }
    }
}
