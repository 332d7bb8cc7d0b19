using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using teldetor.Domain;
using teldetor.Services;

namespace teldetor.ViewModels.Base
{
    /// <summary>
    /// Base of the screen view models: the service factory, the screen id and change notification.
    /// </summary>
    public class BaseViewModel : BaseModel, IViewModel, IDisposable
    {
        public IServiceFactory Factory { get; set; }

        public BaseViewModel()
        {
        }

        public BaseViewModel(IServiceFactory factory)
        {
            Factory = factory;
        }

        public virtual Screens Screen { get; }

        /// <summary>
        /// The model the screen binds to (the view model itself, or one it stands for).
        /// </summary>
        public IViewModel ScreenModel { get; set; }

        /// <summary>
        /// Subscriptions that end with the view model.
        /// </summary>
        public CompositeDisposable Disposables { get; } = new CompositeDisposable();

        /// <summary>
        /// Features unlocked while the app runs.
        /// </summary>
        public IObservable<List<Feature>> FeatureUnlocked => Factory.FeatureService.OnFeaturesUnlocked;

        protected T Resolve<T>() => Injector.Container.Resolve<T>();

        public void SendPropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

        public void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

        /// <summary>
        /// Emits the property name each time that property changes.
        /// </summary>
        protected IObservable<string> OnChanged(string propertyName)
        {
            return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    h => PropertyChanged += h, h => PropertyChanged -= h)
                .Select(e => e.EventArgs.PropertyName)
                .Where(name => name == propertyName);
        }

        /// <summary>
        /// Subscribes for the life of the view model.
        /// </summary>
        public void Listen<T>(IObservable<T> source, Action<T> onNext)
        {
            Disposables.Add(source.Subscribe(onNext));
        }

        /// <summary>
        /// Most screens' view models are the container's singletons that every visit of the screen shows again, so
        /// by default the router does not dispose them when their screen closes.
        /// </summary>
        public bool DisposeFromRouter { get; set; }

        /// <summary>
        /// Sets the field and notifies when the value changed.
        /// </summary>
        protected virtual bool RaiseAndSetIfChanged<T>(ref T prop, T val, [CallerMemberName] string name = null)
        {
            return SetProperty(ref prop, val, name);
        }

        public virtual void Dispose()
        {
            Disposables.Dispose();
        }

        /// <summary>
        /// Sets the field and, when it changed, notifies and runs onChanged.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, Action onChanged, [CallerMemberName] string propertyName = null)
        {
            if (!SetProperty(ref field, value, propertyName))
                return false;
            onChanged?.Invoke();
            return true;
        }
    }

    /// <summary>
    /// A view model holding a list of item models; views redraw on CollectionChanged.
    /// </summary>
    public class BaseCollectionViewModel<T> : BaseViewModel, IEnumerable<T>
    {
        public BaseCollectionViewModel()
        {
        }

        public BaseCollectionViewModel(IServiceFactory factory) : base(factory)
        {
        }

        public List<T> Items { get; protected set; } = new List<T>();

        public virtual int Count => Items.Count;

        public void Add(T item)
        {
            Items.Add(item);
            SendCollectionChanged(this, EventArgs.Empty);
        }

        public bool Remove(T item)
        {
            var removed = Items.Remove(item);
            if (removed)
                SendCollectionChanged(this, EventArgs.Empty);
            return removed;
        }

        public int RemoveAll(Predicate<T> match)
        {
            var removed = Items.RemoveAll(match);
            if (removed > 0)
                SendCollectionChanged(this, EventArgs.Empty);
            return removed;
        }

        public bool Contains(T item) => Items.Contains(item);

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => Items.GetEnumerator();

        /// <summary>
        /// Empties the list.
        /// </summary>
        public int RemoveAll() => RemoveAll(item => true);

        public T this[int index] => Items[index];

        public event EventHandler CollectionChanged;

        protected void SendCollectionChanged(object sender, EventArgs e)
        {
            CollectionChanged?.Invoke(sender, e);
        }
    }
}
