using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.utils
{
    /// <summary>What a copies editor of the task base tree belongs to (the editor's Tag)</summary>
    public class EditorParams
    {
        public TreeListViewNode Node;
    }

    /// <summary>Helpers of the task base tree</summary>
    public static class CommonUtil
    {
        /// <summary>Puts a copies editor (1..99) in the node's second column: a print list item's number of copies</summary>
        public static MyNumericUpDownCompact AddEditor(TreeListViewNode node, int copiesCount)
        {
            MyNumericUpDownCompact editor = new MyNumericUpDownCompact();
            editor.Minimum = 1;
            editor.Maximum = 99;
            editor.Increment = 1;
            editor.Value = copiesCount < 1 ? 1 : copiesCount;
            editor.Tag = new EditorParams { Node = node };
            while (node.SubItems.Count < 2)
                node.SubItems.Add(new TreeListViewSubItem());
            node.SubItems[1].Controls.Clear();
            node.SubItems[1].Controls.Add(editor);
            return editor;
        }
    }
}
