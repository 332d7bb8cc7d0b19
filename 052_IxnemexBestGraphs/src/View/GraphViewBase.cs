/*
 * A WPF control base that subscribes to a graph provider's clear, full-update and
 * incremental-update events and hands each one, in arrival order and one at a time, to overridable
 * async handlers on the UI dispatcher. Assigning GraphProvider runs a callback that drops the old
 * provider's subscription and builds one for the new provider. A language service from the default
 * IoC container routes CultureChanged to OnLocalization. Cleanup clears the property and disposes
 * the provider.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Ixnemex.Best.Graphs.Provider;
using System.Windows;
using System.ComponentModel;
using Ixnemex.Best.Common;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Windows.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using CommunityToolkit.Mvvm.DependencyInjection;

namespace Ixnemex.Best.Graphs.View;

public class GraphViewBase : UserControl
{
    #region Public Constructor

    public GraphViewBase()
    {
        // In design mode the constructor returns early, so no container lookup runs and
        // LanguageService stays null.
        if (DesignerProperties.GetIsInDesignMode(this))
        {
            return;
        }
        
        LanguageService = Ioc.Default.GetService<ILanguageService>();
    }

    #endregion

    #region Public Properties

    public static readonly DependencyProperty GraphProviderProperty = DependencyProperty.Register(
        nameof(GraphProvider),
        typeof(IGraphProvider),
        typeof(GraphViewBase),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, GraphProviderPropertyChangedCallback));

    public static readonly DependencyProperty ShowOverlayProperty = DependencyProperty.Register(
        nameof(ShowOverlay),
        typeof(bool),
        typeof(GraphViewBase),
        new UIPropertyMetadata(false));

    public const string GraphProviderPropertyName = nameof(GraphProvider);

    public IGraphProvider GraphProvider
    {
        get => (IGraphProvider)GetValue(GraphProviderProperty);
        set => SetValue(GraphProviderProperty, value);
    }

    private static void GraphProviderPropertyChangedCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
        // The old provider is unsubscribed before the new one is subscribed, and a null on either
        // side skips that step, so assigning null only tears down.
        var self = (GraphViewBase)dependencyObject;

        var oldGraphProvider = dependencyPropertyChangedEventArgs.OldValue as IGraphProvider;
        if (oldGraphProvider != null)
        {
            self.UnsetGraphProvider(oldGraphProvider);
        }

        var newGraphProvider = dependencyPropertyChangedEventArgs.NewValue as IGraphProvider;
        if (newGraphProvider != null)
        {
            self.SetGraphProvider(newGraphProvider);
        }
    }

    public bool ShowOverlay
    {
        get => (bool)GetValue(ShowOverlayProperty);
        set => SetValue(ShowOverlayProperty, value);
    }

    private ILanguageService _languageService;
    
    public ILanguageService LanguageService
    {
        get => _languageService;
        set
        {
            // Assigning the same instance returns early so OnLocalization is not attached twice;
            // otherwise the old service is detached before the new one is attached.
            if (_languageService == value) return;
            
            if (_languageService != null)
                _languageService.CultureChanged -= OnLocalization;
            
            _languageService = value;
            
            if (_languageService != null)
                _languageService.CultureChanged += OnLocalization;
        }
    }

    /// <summary>
    /// Does nothing by default; derived views override it to react to culture changes.
    /// </summary>
    public virtual void OnLocalization(object sender, EventArgs args)
    {

    }

    #endregion

    #region Public Methods

    public virtual void UnsetGraphProvider(IGraphProvider oldGraphProvider)
    {
        // Disposing the Rx subscription removes the event handlers that FromEventPattern added,
        // and the null-conditional covers the case where no subscription was made.
        _cancellationGraphUpdatedSubscriptions?.Dispose();
        _cancellationGraphUpdatedSubscriptions = null;
    }

    public virtual void SetGraphProvider(IGraphProvider newGraphProvider)
    {
        var incrementalUpdateGraphObservable = Observable.FromEventPattern<GraphEventArgs> (h => newGraphProvider.IncrementalUpdateGraph += h, h => newGraphProvider.IncrementalUpdateGraph -= h);
        var fullUpdateGraphObservable = Observable.FromEventPattern<GraphEventArgs>(h => newGraphProvider.FullUpdateGraph += h, h => newGraphProvider.FullUpdateGraph -= h);
        var clearGraphObservable = Observable.FromEventPattern<GraphEventArgs>(h => newGraphProvider.ClearGraph += h, h => newGraphProvider.ClearGraph -= h);

        // Each event is tagged with its kind so a single subscriber can dispatch all three event
        // types.
        var observable = clearGraphObservable.Select(x => (GraphUpdateKind.Clear, x)).Merge(fullUpdateGraphObservable.Select(x => (GraphUpdateKind.Full, x))).Merge(incrementalUpdateGraphObservable.Select(x => (GraphUpdateKind.Increment, x)));

        // Without a UI dispatcher no subscription is created, so the provider's events go
        // unhandled.
        var dispatcher = ApplicationHelper.UIDispatcher;
        if (dispatcher != null)
        {
            // A fresh queue per provider, captured by the subscriber, so events from different
            // providers never share a queue.
            var queue = new Queue<(GraphUpdateKind, System.Reactive.EventPattern<GraphEventArgs>)>();
            // ObserveOn posts every event to the UI thread, but the async lambda returns at its
            // first await, so further events can arrive while a handler is still running;
            // ProcessQueueAsync serialises them.
            _cancellationGraphUpdatedSubscriptions = observable.ObserveOn(new DispatcherSynchronizationContext(dispatcher)).Subscribe(async evt =>
            {
                await ProcessQueueAsync(queue, evt);
            });
        }
    }

    /// <summary>
    /// The default handlers do nothing and return false; ProcessQueueAsync ignores the result.
    /// </summary>
    protected virtual Task<bool> IncrementalUpdateGraphAsync(GraphEventArgs e)
    {
        return Task.FromResult(false);
    }

    protected virtual Task<bool> FullUpdateGraphAsync(GraphEventArgs e)
    {
        return Task.FromResult(false);
    }

    protected virtual Task<bool> ClearGraphAsync(GraphEventArgs e)
    {
        return Task.FromResult(false);
    }

    public virtual void Cleanup()
    {
        var graphProvider = GraphProvider;
        // Clearing the property first makes the changed callback unsubscribe before the provider
        // is disposed.
        GraphProvider = null;
        if (graphProvider != null)
        {
            graphProvider.Dispose();
        }
    }

    #endregion

    #region Private Methods

    private async Task<bool> ProcessQueueAsync(Queue<(GraphUpdateKind, System.Reactive.EventPattern<GraphEventArgs>)> queue, (GraphUpdateKind, System.Reactive.EventPattern<GraphEventArgs>) evt)
    {
        // Example: A arrives on an empty queue, so this call handles A. While A's handler awaits,
        // B arrives, finds the queue non-empty, is enqueued and returns. When A finishes and is
        // dequeued, the loop finds B and handles it. Peeking now and dequeuing after handling
        // keeps the queue non-empty while a handler runs.
        var wasEmpty = queue.Count == 0;
        queue.Enqueue(evt);

        if (!wasEmpty)
            return true;

        do
        {
            var (kind, pattern) = queue.Peek();

            switch (kind)
            {
                case GraphUpdateKind.Clear:
                    await ClearGraphAsync(pattern.EventArgs);
                    break;
                case GraphUpdateKind.Full:
                    await FullUpdateGraphAsync(pattern.EventArgs);
                    break;
                case GraphUpdateKind.Increment:
                    await IncrementalUpdateGraphAsync(pattern.EventArgs);
                    break;
            }

            queue.Dequeue();
        } while (queue.Count > 0);

        return true;
    }

    enum GraphUpdateKind
    {
        Clear,
        Increment,
        Full
    }

    /// <summary>
    /// Null when no provider is set or no dispatcher was available.
    /// </summary>
    private IDisposable _cancellationGraphUpdatedSubscriptions;
    
    #endregion
}
