namespace teldetor.Droid
{
    /// <summary>
    /// The splash activity the app restarts from; registered in the container by the splash screen.
    /// </summary>
    public interface ISplashScreen
    {
    }
}
