/*
 * Keeps five recently used file paths, loaded from and saved to the settings slots Recent0 to
 * Recent4. LoadRecentItemList must run first, because the other methods assume the list already
 * holds five entries. New paths go in at the front and push the oldest one off the end. Removed
 * entries are replaced by empty items at the back, so the count stays at five.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalnoTra
{   
    public class RecentItem
    {
        private string _fileName;
        private string _fullPath;

        /// <summary>
        /// Leaves both path and name null; the class uses such items as empty slots.
        /// </summary>
        public RecentItem() { }
        public RecentItem(string FullPath)
        {
            this.FullPath = FullPath;
        }
        /// <summary>
        /// Setting the path also recomputes FileName, e.g. C:\docs\report.txt gives "report".
        /// </summary>
        public string FullPath { get => _fullPath; set { _fullPath = value; generateFileName(); } }
        public string FileName { get { return _fileName; } }
        private void generateFileName()
        {
            _fileName = System.IO.Path.GetFileNameWithoutExtension(_fullPath);
        }
    }
    public class RecentManager
    {
        public const int __CAPACITY = 5;
        private List<RecentItem> _riManager = new List<RecentItem>(__CAPACITY);

        public List<RecentItem> RecentItems { get => _riManager; }

        public void LoadRecentItemList()
        {
            _riManager.Add(new RecentItem(Properties.Settings.Default.Recent0));
            _riManager.Add(new RecentItem(Properties.Settings.Default.Recent1));
            _riManager.Add(new RecentItem(Properties.Settings.Default.Recent2));
            _riManager.Add(new RecentItem(Properties.Settings.Default.Recent3));
            _riManager.Add(new RecentItem(Properties.Settings.Default.Recent4));
        }

        public void SaveRecentItemList()
        {
            Properties.Settings.Default.Recent0 = _riManager[0].FullPath;
            Properties.Settings.Default.Recent1 = _riManager[1].FullPath;
            Properties.Settings.Default.Recent2 = _riManager[2].FullPath;
            Properties.Settings.Default.Recent3 = _riManager[3].FullPath;
            Properties.Settings.Default.Recent4 = _riManager[4].FullPath;
            Properties.Settings.Default.Save();
        }
        public void InsertItem(string FullPath)
        {
            RecentItem recentItem = new RecentItem(FullPath);
            for (int i = 0; i < _riManager.Count; ++i)
            {
                // A path already in the list returns without moving that path to the front.
                if (recentItem.FullPath == _riManager[i].FullPath)
                    return;
            }
            _riManager.Insert(0, recentItem);
            // After the insert the list holds six entries, so index 5 drops the oldest one.
            _riManager.RemoveAt(__CAPACITY);    
        }
        public void DeleteItem(string FullPath)
        {
            RecentItem recentItem = _riManager.Find(item => item.FullPath == FullPath);

            if (recentItem != null)
            {
                _riManager.Remove(recentItem);
                // The empty padding item keeps the five entries that SaveRecentItemList indexes.
                _riManager.Add(new RecentItem());
            }
        }
        /// <summary>
        /// An index outside the list makes RemoveAt throw before any padding is added.
        /// </summary>
        public void RemoveItem(int index)
        {
            _riManager.RemoveAt(index);
            _riManager.Add(new RecentItem());
        }
    }
}
