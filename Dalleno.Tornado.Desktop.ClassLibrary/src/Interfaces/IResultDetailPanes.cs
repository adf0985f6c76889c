/*
 * Contract for result detail panes that receive an UltraWinGrid's events: row initialization,
 * selection change, layout and double-click.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
    public interface IResultDetailPanes
    {
        void InitializeRow(InitializeRowEventArgs e);
        void AfterSelectChange(AfterSelectChangeEventArgs e);
        void InitializeLayout(InitializeLayoutEventArgs e);
        /// <summary>
        /// Passes the grid's selected rows along with the raw event arguments.
        /// </summary>
        void DoubleClick(object sender, EventArgs e, SelectedRowsCollection selectedRows);
    }
}
