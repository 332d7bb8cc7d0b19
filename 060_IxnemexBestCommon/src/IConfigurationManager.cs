/*
 * Gets and sets int or string application values by section and name; getters take a fallback
 * default, setters return a bool, and currentUser defaults to false.
 */
namespace Ixnemex.Best.Common;

public interface IConfigurationManager
{
    int GetApplicationValue(string section, string valueName, int defaultValue, bool currentUser = false);

    string GetApplicationValue(string section, string valueName, string defaultValue, bool currentUser = false);

    bool SetApplicationValue(string section, string valueName, int value, bool currentUser = false);

    bool SetApplicationValue(string section, string valueName, string value, bool currentUser = false);
}
