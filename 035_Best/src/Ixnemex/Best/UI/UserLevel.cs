namespace Ixnemex.Best.UI
{
    /// <summary>
    /// User levels given with the /userlevel option, compared with Parameter.UserLevel and
    /// IApplicationService.UserLevel (100 and above is the expert level the product code checks for).
    /// </summary>
    public static class UserLevel
    {
        public const int Commissioning = 10;
        public const int Distributor = 50;
        public const int BestSuperUser = 100;
    }
}
