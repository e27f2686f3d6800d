/*
 * Loads the current ROM's cheat list from a .cht file in the cheats folder and shows each entry in
 * a list row with an enabled toggle and a selection check box. The constructor fills the caller's
 * list at once. Rows read and write CheatItemModel objects in place, and GetCheats hands back that
 * same list, so toggles made in the UI are seen by whoever holds it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace NesOneAndroid
{
    public class CheatEntryAdapter : BaseAdapter<CheatItemModel> {

        List<CheatItemModel> _cheats;
        Activity _context;

        public CheatEntryAdapter(Activity context, List<CheatItemModel> cheats)
        {
            _context = context;
            _cheats = cheats;
            LoadCheats();
        }

        /// <summary>
        /// Appends one model per non-empty line to the list; nothing already in it is removed.
        /// OpenOrCreate means a ROM with no .cht file gets an empty one and yields no cheats.
        /// Example: "SC:0123" keeps ":0123", so it is added disabled with Code "0123".
        /// </summary>
        public void LoadCheats ()
        {
            string romName = Path.GetFileNameWithoutExtension(Settings.CurrentROMPath);
            string path = Path.Combine(Settings.CheatsFolder, romName + ".cht");

            using (FileStream file = File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            using (StreamReader reader = new StreamReader(file))
            {
                String line = null;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line != String.Empty)
                    {
                        // Save writes "S", then "C" unless the code holds "FFFFFFFF" (no compare),
                        // then ":" for a disabled cheat, then the code.
                        string rest = line.Substring(line.Contains("FFFFFFFF") ? 1 : 2);
                        if (rest.StartsWith(":"))
                            _cheats.Add(new CheatItemModel() { Code = rest.Substring(1) });
                        else
                            _cheats.Add(new CheatItemModel() { IsEnabled = true, Code = rest });
                    }
                }
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override CheatItemModel this[int position] {
            get { return _cheats[position]; }
        }

        public override int Count {
            get { return _cheats.Count; }
        }

        public List<CheatItemModel> GetCheats()
        {
            return _cheats;
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            CheatItemModel item = _cheats[position];
            // A recycled row is reused as it is; only a null view causes a new inflate.
            if (view == null)
                view = _context.LayoutInflater.Inflate(Resource.Layout.CheatCodeRow, null);

            view.FindViewById<TextView>(Resource.Id.cheatText).Text = item.Code;

            var isEnabledToggle = view.FindViewById<ToggleButton>(Resource.Id.cheatEnabled);
            // The handler is detached while Checked is set from the model, so filling a recycled
            // row does not write its state back into a model. Tag then points the handler at this
            // row's item.
            isEnabledToggle.CheckedChange -= IsEnabledToggleButton_CheckedChange;
            isEnabledToggle.Checked = item.IsEnabled;
            isEnabledToggle.Tag = item;
            isEnabledToggle.CheckedChange += IsEnabledToggleButton_CheckedChange;

            var isSelectedCheckBox = view.FindViewById<CheckBox>(Resource.Id.cheatSelected);
            isSelectedCheckBox.CheckedChange -= IsSelectedCheckBox_CheckedChange;
            isSelectedCheckBox.Checked = item.IsSelected;
            isSelectedCheckBox.Tag = item;
            isSelectedCheckBox.CheckedChange += IsSelectedCheckBox_CheckedChange;

            return view;
        }

        void IsSelectedCheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
         
            CheckBox v = sender as CheckBox;
            CheatItemModel item = v.Tag as CheatItemModel;
            item.IsSelected = e.IsChecked;
        }

        void IsEnabledToggleButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            ToggleButton v = sender as ToggleButton; 
            CheatItemModel item = v.Tag as CheatItemModel;
            item.IsEnabled = e.IsChecked;
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so an instance can be stored in a view's Tag, which is how the
    /// two handlers find the row's model.
    /// </summary>
    public class CheatItemModel : Java.Lang.Object {
        public string Code;
        public bool IsEnabled;
        public bool IsSelected;
    }
}
