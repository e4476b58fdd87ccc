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

            // While the handler is detached, the field is not written here. If T has no names,
            // this throws.
            _control.enumValuesComboBox.SelectedIndex = 0; // select first item after items have been added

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
