using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Панель ссылок на компоненты формы: щелчок по пункту поднимает ComponentShow; с AutoShow контейнер
    /// затем показывает компоненту пункта
    /// </summary>
    public class ControlPanel : FlowLayoutPanel, IComponentController
    {
        private readonly List<ControllerItem> _Items = new List<ControllerItem>();

        public ControlPanel()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public event EventComponentShow ComponentShow;
        public event EventHandler AfterShow;
        public bool AutoShow { get; set; }
        public ComponentContainer ComponentContainer { get; set; }
        public int DefaultItemPadding { get; set; }
        public int DefaultTopPadding { get; set; }
        public ControllerItem CurrentItem { get; private set; }

        public void AddItem(string Text, string Name)
        {
            AddItem(Text, Name, string.Empty);
        }

        public void AddItem(string Text, string Name, string Path)
        {
            var item = new ControllerItem(Text, Name, Path);
            item.Margin = new Padding(3 + DefaultItemPadding * Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length,
                _Items.Count == 0 ? DefaultTopPadding : 3, 3, 3);
            item.LinkClicked += (s, e) => ShowItem(item);
            _Items.Add(item);
            Controls.Add(item);
            if (AutoShow && _Items.Count == 1)
                ShowItem(item);
        }

        public void AddItem(string Text, string Name, bool enabled, bool visible)
        {
            AddItem(Text, Name);
            _Items[_Items.Count - 1].Enabled = enabled;
            _Items[_Items.Count - 1].Visible = visible;
        }

        public void ShowFirst()
        {
            ControllerItem item = _Items.Find(i => i.Enabled && i.Visible);
            if (item != null)
                ShowItem(item);
        }

        public void ShowComponent(string name)
        {
            ControllerItem item = _Items.Find(i => i.Name == name);
            if (item != null)
                ShowItem(item);
        }

        public void SetItemsEnabled(string prefix)
        {
            foreach (ControllerItem item in _Items.FindAll(i => i.Name.StartsWith(prefix)))
                item.Enabled = true;
        }

        public void SetItemsDisabled(string prefix)
        {
            foreach (ControllerItem item in _Items.FindAll(i => i.Name.StartsWith(prefix)))
                item.Enabled = false;
        }

        private void ShowItem(ControllerItem item)
        {
            if (CurrentItem != null)
                CurrentItem.LinkColor = ixdariaThemeColors.GetColor(ixdariaControlThemeColor.Blue);
            CurrentItem = item;
            item.LinkColor = ixdariaThemeColors.GetColor(ixdariaControlThemeColor.colorLightNavy);
            ComponentShow?.Invoke(item);
            // AutoShow: the panel shows the component of the item itself (the containers' handlers only build and fill it)
            if (AutoShow && ComponentContainer != null)
                ComponentContainer.ShowComponent(item.Name);
            AfterShow?.Invoke(this, EventArgs.Empty);
        }
    }
}
