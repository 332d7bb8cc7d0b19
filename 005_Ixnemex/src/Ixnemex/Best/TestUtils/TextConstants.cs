/*
 * Checks the alarm-type configuration of each product index that the selector reports. Each check
 * resolves the product config with "1" and the index and disposes it when that loop pass ends. The
 * first failed rule throws a LanguageException, which ends the run. Test runs the text check
 * before the unknown-type check.
 */
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;

namespace Ixnemex.Best.TestUtils
{
    public static class TextConstants
    {
        public static void Test(IProductSelectorExtensionPoint productSelector)
        {
            TestForEmptyTexts(productSelector);
            TestUnknownAlarmType(productSelector);
        }

        public static void TestForEmptyTexts(IProductSelectorExtensionPoint productSelector)
        {
            foreach (var index in productSelector.GetProductRange())
            {
                using var productConfig = productSelector.ResolveProduct<IProductConfig>("1", index);
                // Entries with Id 0 are skipped. Every other entry must have a TypeShortText that
                // is neither null nor empty.
                foreach (var alarmType in productConfig.AlarmTypes().Where(c => c.Id != 0))
                {
                    var text = alarmType?.TypeShortText;
                    if (text == null)
                    {
                        throw new LanguageException($"{alarmType.Id}.TypeShortText== null");
                    }
                    if (text.IsEmpty())
                    {
                        throw new LanguageException($"{alarmType.Id}.TypeShortText== Empty");
                    }
                }
            }
        }

        public static void TestUnknownAlarmType(IProductSelectorExtensionPoint productSelector)
        {
            foreach (var index in productSelector.GetProductRange())
            {
                using var productConfig = productSelector.ResolveProduct<IProductConfig>("1", index);
                // Exactly one entry with Id 999998 must exist per product, so both a missing entry
                // and a duplicate throw.
                var unknownAlarmType = productConfig.AlarmTypes()
                                                    .FindAll(c => c.Id == 999998);
                if (unknownAlarmType.Count != 1)
                {
                    throw new LanguageException("unknown alarm Type should exist 1 time.");
                }
            }
        }
    }
}
