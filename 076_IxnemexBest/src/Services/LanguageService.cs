/*
 * Builds the default language service from the given thread's current culture and UI culture.
 */
using Ixnemex.Best.Common;
using System.Threading;

namespace Ixnemex.Best.Services {

    internal class LanguageService : DefaultLanguageService {

        public LanguageService(Thread thread) : base(thread.CurrentCulture, thread.CurrentUICulture) { }
    }
}
