using System;

namespace TaskBuilder.view.utils
{
    /// <summary>A print list of a printer as its panel's combo box shows it: the base list or a named one</summary>
    public class PrintListItem : PrintListBaseItem
    {
        public PrintListItem(Guid guid, string printListName, bool isBaseList, bool isFromPrinter)
        {
            Guid = guid;
            PrintListName = printListName;
            IsBaseList = isBaseList;
            IsFromPrinter = isFromPrinter;
        }

        public string PrintListName { get; set; }

        /// <summary>The printer's own list, which can't be renamed or deleted</summary>
        public bool IsBaseList { get; set; }

        /// <summary>The list is on the printer (choosing it makes it the printer's active list)</summary>
        public bool IsFromPrinter { get; set; }

        public override string ToString()
        {
            return IsBaseList ? Trans.T("L_BASE_PRINTLIST") : PrintListName;
        }
    }
}
