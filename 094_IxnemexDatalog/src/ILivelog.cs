using System.Threading.Tasks;

//ILivelog.cs
namespace Ixnemex.Datalog
{
    public interface ILivelog : IDatalog
    {
        /// <summary>
        /// Capacity and Size are counts for the live log that is still being written to.
        /// </summary>
        long Capacity { get; }

        long Size { get; }

        /// <summary>
        /// Marker for changes that need to be take into account by clients (e.g. <see cref="Datadisplayer"/>). 
        /// <para/>
        /// <para/>
        /// True when values have been logged, false otherwise.
        /// </summary>
        bool Dirty { get; }

        /// <summary>
        /// Name of the file that holds the live log.
        /// </summary>
        string FileName { get; }

        /// <summary>
        ///  Copies the current live log (that is being written to) at the time of calling this method. 
        ///  <para/>
        ///  When done the file at the specified <paramref name="destinationPath"/> is a copy of the current log. 
        ///  <para/>
        ///  No disposal of the <see cref="Livelog"/> required. 
        /// </summary>
        void CopyTo(string destinationPath);

        /// <summary>
        /// Posts to the live log when the device disconnects.
        /// </summary>
        Task PostDisconnectedAsync();
    }
}
