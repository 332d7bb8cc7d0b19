/*
 * Adds helper extensions for Rx pipelines and collections. They run side effects conditionally,
 * tie subscriptions to a disposable container, turn property-change events into a filtered stream,
 * run an action before subscribing to a stream, and map requests to inner streams so that one
 * failing request does not end the whole pipeline.
 */
using System;
using Ixnemex.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Linq.Expressions;

namespace teldetor.Services.Utilities
{
    public static class ObservableExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }

        public static IObservable<T> DoWhen<T>(this IObservable<T> current, Func<T, bool> criteria, Action<T> action, Action<T> alternateAction = null)
        {
            // Do passes each element on unchanged. An exception thrown by criteria or either
            // action ends the stream with OnError.
            return current.Do(x => {
                if (criteria (x)) action (x); 
                else alternateAction?.Invoke(x);
            });
        }

        /// <summary>
        /// Returns the same disposable so the call can be chained onto Subscribe. A null container
        /// means nothing is added.
        /// </summary>
        public static IDisposable DisposeWith(this IDisposable disposable, CompositeDisposable composite)
        {
            composite?.Add(disposable);
            return disposable;
        }

        public static IDisposable DisposeWith(this IDisposable disposable, DisposableContainer composite)
        {
            composite?.Add(disposable);
            return disposable;
        }

        public static IObservable<T> OnScheduler<T>(this IObservable<T> observable, IScheduler scheduler)
        {
            // Both the subscription and the notifications run on the same scheduler.
            return observable.SubscribeOn(scheduler).ObserveOn(scheduler);
        }

        public static IObservable<PropertyChangedEventArgs> OnPropertyChanges(this INotifyPropertyChanged source, params string[] propertyNamesFilter)
        {
            return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => new PropertyChangedEventHandler((s, args) =>
                    {
                        // An empty filter forwards every change. With a filter, names must match
                        // exactly, so a null PropertyName, which signals that all properties
                        // changed, is dropped.
                        if (propertyNamesFilter.Length == 0 ||
                            propertyNamesFilter.Contains(args.PropertyName))
                        {
                            h(s, args);
                        }
                    }),
                h => source.PropertyChanged += h,
                h => source.PropertyChanged -= h)
                .Select(arg => arg.EventArgs);
        }

        public static IObservable<T> StartWith<T> ( this IObservable<T> stream, Action action) {
            // Observable.Start runs the action on the default scheduler. The stream is subscribed
            // only after the action finishes, and an exception from the action becomes OnError.
            return Observable.Start (action).SelectMany (stream); 
        }

        public static IObservable<T> SelectManySafe<ReqT, T>(this IObservable<ReqT> requests, Func<ReqT, IObservable<T>> selector, 
                                               Action<ReqT> beforeAction = null, Action<T> afterAction = null, 
                                               Func<Exception, IObservable<T>> onError = null, 
                                               IScheduler scheduler = null)
        {
             IObservable<T> defaultOnError (Exception ex) { return Observable.Empty<T>(); }
            // By default an error ends that request's inner sequence with no results.
            onError = onError ?? defaultOnError;
            // Without a scheduler, subscription happens on Scheduler.Default. beforeAction runs
            // once per request and afterAction once per result.
            return requests
                    .SubscribeOn(scheduler ?? Scheduler.Default)
                    .Do(item =>
                    {
                        beforeAction?.Invoke(item);
                    })
                    .SelectMany(req =>
                    {
                        // The catch is applied to each inner sequence, so the outer stream keeps
                        // handling later requests. SelectMany merges the results, so the results
                        // of overlapping requests can interleave.
                        return selector(req)
                        .Catch<T, Exception>(ex => onError(ex));
                    })
                    .Do(item =>
                    {
                        afterAction?.Invoke(item);
                    });
        }
    }
}
