/*
 * Hides and shows the tabs of a TabControl by rebuilding its TabPages collection. The constructor
 * records each current page as visible, in the original order, and ChangeTabPageVisible flips one
 * flag and adds back the visible pages in that order.
 */
using System.Windows.Forms;

namespace CalteTra.CustomControlLibrary
{
    public class TabPageManager
    {
        private class TabPageInfo {
            public TabPage TabPage = null;
            public bool Visible = false;
            public TabPageInfo(TabPage page, bool v) {
                TabPage = page; Visible = v;
            }
        }

        private TabPageInfo[] _tabPageInfos = null;
        private TabControl _tabControl = null;

        public TabPageManager(TabControl crl) {
            _tabControl = crl;
            // Pages added to the control after construction are not recorded, and index means a
            // position in this original order, not the current tab position.
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i ++) {
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i], true);
            }
        }

        public void ChangeTabPageVisible(int index, bool v) {

            if (_tabPageInfos[index].Visible == v) { return; }
            _tabPageInfos[index].Visible = v;
            _tabControl.SuspendLayout();
            _tabControl.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i ++) {
                if (_tabPageInfos[i].Visible) {
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                }
            }
            _tabControl.ResumeLayout();
        }
    }
}
