using System;
using IXLAVIK.Inventor.Fields;

namespace AdvancedControls
{
    public class EnumComboBoxController<T> where T : struct, IConvertible 
    {
        private readonly EnumComboBox _control;
        private SoSFEnum<T> _enumField;

        public EnumComboBoxController(EnumComboBox control)
        {
            _control = control;
        }

        /// <summary>
        /// Detaching first keeps the index reset below from writing to the field.
        /// </summary>
        public void ConnectTo(SoSFEnum<T> enumField)
        {
            //Just to be sure that item will not be erased because of index reset.
            _control.enumValuesComboBox.SelectedValueChanged -= EnumValuesComboBoxOnSelectedValueChanged;

            _enumField = enumField;

            foreach (var enumItem in Enum.GetNames(typeof(T)))
            {
                _control.enumValuesComboBox.Items.Add(enumItem);
            }

            // While the handler is detached, the field is not written here. If the value has no
            // matching name, nothing is selected.
            _control.enumValuesComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(T)), _enumField.Value.ToString()); // select the field's current value after items have been added

            _control.enumValuesComboBox.SelectedValueChanged += EnumValuesComboBoxOnSelectedValueChanged;


        }

        private void EnumValuesComboBoxOnSelectedValueChanged(object sender, EventArgs eventArgs)
        {
            // Items come from Enum.GetNames, so parsing the selected name always finds a member of
            // T.
            _enumField.Value = (T)Enum.Parse(typeof(T), (string)(_control.enumValuesComboBox.SelectedItem));
        }
    }
}
