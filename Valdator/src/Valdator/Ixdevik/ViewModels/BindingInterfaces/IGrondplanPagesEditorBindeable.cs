/*
 * Defines what a page-list editor view binds to: a read-only list of page items, per-item commands
 * to move, delete or insert before an item, and a command to add a page. It also holds a confirm
 * command, Confirmed and ScrollToBottomRequested events, and labels and tooltips.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IGrondplanPagesEditorBindeable : INotifyPropertyChanged
    {
        IReadOnlyList<IGrondplanPageItemBindeable> Items { get; }

        /// <summary>
        /// Each per-item command takes its target item as the command parameter instead of working
        /// on a selection.
        /// </summary>
        IRelayCommand<IGrondplanPageItemBindeable> MoveUpCommand { get; }
        IRelayCommand<IGrondplanPageItemBindeable> MoveDownCommand { get; }
        IRelayCommand<IGrondplanPageItemBindeable> DeleteCommand { get; }
        IRelayCommand<IGrondplanPageItemBindeable> InsertPageBeforeCommand { get; }
        IRelayCommand AddPageCommand { get; }

        IRelayCommand ConfirmCommand { get; }
        event EventHandler Confirmed;
        event EventHandler ScrollToBottomRequested;

        string MoveUpToolTip { get; }
        string MoveDownToolTip { get; }
        string DeleteToolTip { get; }
        string AddPageToolTip { get; }
        string CompactKaderLabel { get; }
        string OkLabel { get; }
        string CancelLabel { get; }
    }
}
