/*
 * Environment choices: one live value and two staging values.
 */
namespace Lanvozo.Domain
{
    public enum Environments
    {
        Live,
        StagingTordalio,
        StagingTordalio1,
    }
}
