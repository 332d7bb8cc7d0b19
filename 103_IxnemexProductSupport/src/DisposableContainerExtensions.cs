using System;

namespace Ixnemex.Common
{
    public static class DisposableContainerExtensions
    {
        /// <summary>
        /// Runs add at once and keeps remove in the container, so disposing the container undoes
        /// it; returns the container so calls can be chained.
        /// </summary>
        public static DisposableContainer AddNew(this DisposableContainer @this, Action add, Action remove)
        {
            add();
            @this.Add(System.Reactive.Disposables.Disposable.Create(remove));
            return @this;
        }
    }
}
