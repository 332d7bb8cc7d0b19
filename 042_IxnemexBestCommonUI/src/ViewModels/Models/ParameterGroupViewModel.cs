/*
 * Wraps a ParameterGroup for binding. It exposes the group's name, help text and expanded state,
 * re-raises the group's help-text changes, and opens the help dialog through the view service.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System.ComponentModel;

namespace Ixnemex.Best.Common.UI.ViewModels.Models;

public class ParameterGroupViewModel : ViewModelBase
{
    /// <summary>
    /// Null until Expanded is set. After that it holds the expanded value, which replaces the
    /// group's DefaultCollapsed.
    /// </summary>
    private bool? defaultCollapsed;
    private readonly ParameterGroup _group;
    private readonly IViewService _viewService;

    public ParameterGroupViewModel(ParameterGroup group, IViewService viewService)
    {
        _group = group;
        _viewService = viewService;

        // Tell the UI the HelpText property has changed when the group's help text is changed.
        _group.PropertyChanged += HelpTextChanged;
        ShowHelpCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(OnShowHelp);
    }

    public string? GroupName => _group.Name;
    public bool DefaultCollapsed => _group.DefaultCollapsed;
    public bool Expanded
    {
        // With nothing set and DefaultCollapsed true, this reads false. After Expanded is set to
        // true, it reads true whatever the group says.
        get => defaultCollapsed ?? (!_group.DefaultCollapsed);
        set => defaultCollapsed = value;
    }
    public ParameterViewModel[] Parameters { get; set; }

    public string? HelpText => _group.HelpText;

    public CommunityToolkit.Mvvm.Input.RelayCommand ShowHelpCommand { get; private set; }

    private void OnShowHelp()
    {
        _viewService.ShowHelpDialog(HelpText);
    }

    private void HelpTextChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender == _group)
        {
            // Changes to any other group property are not forwarded.
            if (e.PropertyName == nameof(ParameterGroup.HelpText))
            {
                RaisePropertyChanged(nameof(HelpText));
            }
        }
    }
}
