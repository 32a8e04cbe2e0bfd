using System;
using System.Runtime.Remoting;

namespace EVSALIA.WikiBoard.AddIns.Core
{
    public enum OfficeType
    {
        PPT
    }

    /// <summary>
    /// The receiver's contract: the board application publishes one object implementing it at
    /// <see cref="RemoteProxy.BoardUrl"/>.
    /// </summary>
    public interface IBoardService
    {
        void Execute(OfficeType type, string action, object[] args);

        void SetAddInsActionApplication(OfficeType type, object application);
    }

    public static class RemoteProxy
    {
        public const string BoardUrl = "ipc://board/service";

        public static void Execute(OfficeType type, string action, params object[] args)
        {
            Call(board => board.Execute(type, action, args));
        }

        /// <summary>
        /// A call that finds no board listening is dropped, so the host goes on working.
        /// </summary>
        internal static void Call(Action<IBoardService> call)
        {
            try
            {
                call((IBoardService)Activator.GetObject(typeof(IBoardService), BoardUrl));
            }
            catch (RemotingException)
            {
            }
        }
    }
}
