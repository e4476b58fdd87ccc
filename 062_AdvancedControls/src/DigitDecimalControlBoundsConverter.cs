/*
 * Hold the lower and upper limits, with an on/off switch, that AdvancedTextBox applies in decimal
 * and integer mode, and let the Windows Forms designer edit and persist them. Each bounds class
 * puts its limits in order in the constructor, raises BoundsChanged when a limit is set, and names
 * its converter through TypeConverterAttribute. The converters expand the object in the property
 * grid as Maximum, Minimum and Activated, build a new instance from edited sub-values, turn it
 * into and out of a culture-formatted string, and describe it as a constructor call so designer
 * code can recreate it. The decimal and integer pairs differ only in the number type they parse
 * and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace AdvancedControls
{

/// <summary>
/// Limits for decimal mode; the text box multiplies them by 10 to the power Precision to set the
/// trackbar range.
/// </summary>
[Serializable]
[TypeConverterAttribute(typeof(DecimalControlBoundsConverter))]
public class DecimalControlBounds
{
    private float _maximum;
    private float _minimum;
    private Boolean _activated;

    /// <summary>
    /// Limits given in the wrong order are swapped: (1, 5, true) stores Maximum 5 and Minimum 1.
    /// The converters pass Maximum first, matching this parameter order.
    /// </summary>
    public DecimalControlBounds(float maximum, float minimum, Boolean activated)
    {

        if (maximum < minimum)
        {
            _maximum = minimum;
            _minimum = maximum;
        }
        else
        {
            _maximum = maximum;
            _minimum = minimum;
        }
        _activated = activated;
    }

    public float Maximum
    {
        get { return _maximum; }
        // Unlike the constructor, the setters do not reorder, so Maximum can end up below Minimum;
        // each set raises BoundsChanged with null arguments.
        set
        {
            _maximum = value;
            RaiseEvent(this, null);
        }
    }

    public float Minimum
    {
        get { return _minimum; }
        set
        {
            _minimum = value;
            RaiseEvent(this, null);
        }
    }

    public Boolean Activated
    {
        get { return _activated; }
        // Switching enforcement on or off raises no event.
        set
        {
            _activated = value;
        }
    }




    public delegate void BoundsChangedEventHandler(object sender, EventArgs e);

    public event BoundsChangedEventHandler BoundsChanged;

    /// <summary>
    /// Without subscribers nothing is called.
    /// </summary>
    protected virtual void RaiseEvent(object sender, EventArgs e)
    {
        if (BoundsChanged != null)
            BoundsChanged(sender, e);
    }

}



public class DecimalControlBoundsConverter : TypeConverter
{




    /**********************************************
     *          Can convert from string
     * *******************************************/
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
    {
        if (sourceType == typeof(string))
        {
            return true;
        }

        return base.CanConvertFrom(context, sourceType);
    }



    /**********************************************
     *          Can convert to instance descriptor
     * *******************************************/
    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
    {
        // InstanceDescriptor support lets the designer write the value as a constructor call;
        // conversion to string comes from the base TypeConverter.
        if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
        {
            return true;
        }

        return base.CanConvertTo(context, destinationType);
    }





    /**********************************************
     *          Convert from string
     * *******************************************/
    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
        if (!(value is string))
        {
            return base.ConvertFrom(context, culture, value);
        }

        // Blank text yields null rather than a bounds object.
        string text = ((string)value).Trim();

        if (text.Length == 0)
        {
            return null;
        }
        else
        {
            // Without a culture, the current one decides both the list separator and the number
            // format.
            if (culture == null)
            {
                culture = System.Globalization.CultureInfo.CurrentCulture;
            }

            // Retrieve the list separator character from culture TextInfo.
            char sep = culture.TextInfo.ListSeparator[0];

            // Parse the string using the separator for the system's culture.
            string[] strValues = text.Split(sep);

            // Only the first character of ListSeparator splits the text; with ',' as separator,
            // "2.5, 0.5, True" yields three parts.
            object[] data = new object[strValues.Length];

            TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(float));
            TypeConverter convBoolean = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Boolean));
            // Every part but the last is read as float and the last as Boolean; the count is
            // checked only afterwards, so text with other than three parts fails either inside a
            // converter or at the ArgumentException below.
            for (int i = 0; i < data.Length - 1 ; i++)
            {
                data[i] = (float)converter.ConvertFromString(context, culture, strValues[i]);
            }

            data[data.Length - 1] = (Boolean)convBoolean.ConvertFromString(context, culture, strValues[data.Length - 1]);



            if (data.Length == 3)
            {
                // The constructor reorders reversed limits, so "1, 5, True" loads as Maximum 5 and
                // Minimum 1.
                return new DecimalControlBounds((float)data[0], (float)data[1], (Boolean)data[2]);
            }
            else
            {
                throw new ArgumentException(("TextParseFailedFormat"));
            }
        }
    }

    /**********************************************
     *          Convert To string
     * *******************************************/
    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
        if (destinationType == null)
        {
            throw new ArgumentNullException("destinationType");
        }

        if ((destinationType == typeof(string)) && (value is DecimalControlBounds))
        {
            DecimalControlBounds ctl = (DecimalControlBounds)value;

            if (culture == null)
            {
                culture = System.Globalization.CultureInfo.CurrentCulture;
            }
            // Writes Maximum, Minimum and Activated joined by the list separator plus a space,
            // e.g. "2.5, 0.5, True", the layout ConvertFrom splits.
            String sep = culture.TextInfo.ListSeparator + " ";
            TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(float));
            TypeConverter convBoolean = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Boolean));
            String[] strVal = new String[3];
            int len = 0;
            strVal[len++] = converter.ConvertToString(context, culture, ctl.Maximum);
            strVal[len++] = converter.ConvertToString(context, culture, ctl.Minimum);
            strVal[len++] = convBoolean.ConvertToString(context, culture, ctl.Activated);



            return String.Join(sep, strVal);




        }

        if ((destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) && (value is DecimalControlBounds))
        {
            DecimalControlBounds ctl = (DecimalControlBounds)value;

            Type[] dataType = new Type[] { typeof(float), typeof(float), typeof(Boolean) };
            // Looks up the (float, float, Boolean) constructor; when none matches, the request
            // falls through to the base conversion.
            ConstructorInfo ctor = typeof(DecimalControlBounds).GetConstructor(dataType);

            if (ctor != null)
            {
                // The designer replays this call with the current values, so an instance whose
                // setters left Maximum below Minimum comes back swapped.
                object[] dataValue = new object[] { ctl.Maximum, ctl.Minimum, ctl.Activated};
                return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ctor, dataValue);
            }




        }




        return base.ConvertTo(context, culture, value, destinationType);
    }

    /**********************************************
     *          Create Instance
     * *******************************************/
    public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
    {
        // The property grid passes the edited sub-values keyed by property name; the unboxing
        // casts require float and Boolean entries.
        return new DecimalControlBounds((float)propertyValues["Maximum"], (float)propertyValues["Minimum"], (Boolean)propertyValues["Activated"]);
    }

    /**********************************************
     *          Create Instance Supported
     * *******************************************/
    public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
        // Tells the property grid to rebuild the object through CreateInstance when a sub-value
        // changes, so the owner's property setter runs with the new instance.
        return true;
    }

    /**********************************************
     *          Get Properties
     * *******************************************/
    public override PropertyDescriptorCollection
    GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
        // Lists the public properties that pass the grid's attribute filter, ordered as the
        // constructor takes them.
        PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(typeof(DecimalControlBounds), attributes);

        string[] sortOrder = new string[] { "Maximum", "Minimum", "Activated"  };
        return propertyDescriptors.Sort(sortOrder);
    }

    /**********************************************
     *          Get Properties Supported
     * *******************************************/
    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
        // Makes the value expandable in the property grid.
        return true;
    }





}


/// <summary>
/// Integer limits for Digit mode; the text box copies them to the trackbar range without scaling.
/// </summary>
[Serializable]
[TypeConverterAttribute(typeof(DigitControlBoundsConverter))]
public class DigitControlBounds
{
    private int _maximum;
    private int _minimum;

    private Boolean _activated;

    /// <summary>
    /// Same reordering as the decimal bounds: (0, 100, false) stores Maximum 100 and Minimum 0.
    /// </summary>
    public DigitControlBounds(int maximum, int minimum, Boolean activated)
    {

        if (maximum < minimum)
        {
            _maximum = minimum;
            _minimum = maximum;
        }
        else
        {
            _maximum = maximum;
            _minimum = minimum;
        }
        _activated = activated;
    }

    // Two limits alone mean the bounds are enforced, as the callers' comments expect.
    public DigitControlBounds(int maximum, int minimum) : this(maximum, minimum, true) { }

    public int Maximum
    {
        get { return _maximum; }
        // As with the decimal bounds, setting a limit does not reorder and raises BoundsChanged
        // with null arguments.
        set
        {
            _maximum = value;
            RaiseEvent(this, null);
        }
    }

    public int Minimum
    {
        get { return _minimum; }
        set
        {
            _minimum = value;
            RaiseEvent(this, null);
        }
    }

    public Boolean Activated
    {
        get { return _activated; }
        set
        {
            // No event is raised here either.
            _activated = value;
        }
    }




    public delegate void BoundsChangedEventHandler(object sender, EventArgs e);

    public event BoundsChangedEventHandler BoundsChanged;

    protected virtual void RaiseEvent(object sender, EventArgs e)
    {
        if (BoundsChanged != null)
            BoundsChanged(sender, e);
    }

}



public class DigitControlBoundsConverter : TypeConverter
{




    /**********************************************
     *          Can convert from string
     * *******************************************/
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
    {
        if (sourceType == typeof(string))
        {
            return true;
        }

        return base.CanConvertFrom(context, sourceType);
    }



    /**********************************************
     *          Can convert to instance descriptor
     * *******************************************/
    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
        {
            return true;
        }

        return base.CanConvertTo(context, destinationType);
    }





    /**********************************************
     *          Convert from string
     * *******************************************/
    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
        if (!(value is string))
        {
            return base.ConvertFrom(context, culture, value);
        }

        string text = ((string)value).Trim();

        if (text.Length == 0)
        {
            return null;
        }
        else
        {
            if (culture == null)
            {
                culture = System.Globalization.CultureInfo.CurrentCulture;
            }

            // Retrieve the list separator character from culture TextInfo.
            char sep = culture.TextInfo.ListSeparator[0];

            // Parse the string using the separator for the system's culture.
            string[] strValues = text.Split(sep);

            // Same splitting as the decimal converter; with ';' as list separator, "100; 0; True"
            // gives three parts.
            object[] data = new object[strValues.Length];

            TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(int));
            TypeConverter convBoolean = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Boolean));
            for (int i = 0; i < data.Length - 1; i++)
            {
                // The parts go through the int converter, so a decimal such as "2.5" throws here
                // instead of being rounded.
                data[i] = (int)converter.ConvertFromString(context, culture, strValues[i]);
            }

            data[data.Length - 1] = (Boolean)convBoolean.ConvertFromString(context, culture, strValues[data.Length - 1]);



            if (data.Length == 3)
            {
                // Reversed limits are reordered here too, so "0, 100, True" loads as Maximum 100
                // and Minimum 0.
                return new DigitControlBounds((int)data[0], (int)data[1], (Boolean)data[2]);
            }
            else
            {
                throw new ArgumentException(("TextParseFailedFormat"));
            }
        }
    }

    /**********************************************
     *          Convert To string
     * *******************************************/
    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
        if (destinationType == null)
        {
            throw new ArgumentNullException("destinationType");
        }

        if ((destinationType == typeof(string)) && (value is DigitControlBounds))
        {
            DigitControlBounds ctl = (DigitControlBounds)value;

            if (culture == null)
            {
                culture = System.Globalization.CultureInfo.CurrentCulture;
            }
            // Produces text such as "100, 0, False" with ',' as list separator.
            String sep = culture.TextInfo.ListSeparator + " ";
            TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(int));
            TypeConverter convBoolean = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Boolean));
            String[] strVal = new String[3];
            int len = 0;
            strVal[len++] = converter.ConvertToString(context, culture, ctl.Maximum);
            strVal[len++] = converter.ConvertToString(context, culture, ctl.Minimum);
            strVal[len++] = convBoolean.ConvertToString(context, culture, ctl.Activated);



            return String.Join(sep, strVal);




        }

        if ((destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) && (value is DigitControlBounds))
        {
            DigitControlBounds ctl = (DigitControlBounds)value;

            Type[] dataType = new Type[] { typeof(int), typeof(int), typeof(Boolean) };
            // Only the three-parameter constructor is matched, so the two-limit shortcut never
            // appears in designer code.
            ConstructorInfo ctor = typeof(DigitControlBounds).GetConstructor(dataType);

            if (ctor != null)
            {
                object[] dataValue = new object[] { ctl.Maximum, ctl.Minimum, ctl.Activated };
                return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ctor, dataValue);
            }




        }




        return base.ConvertTo(context, culture, value, destinationType);
    }

    /**********************************************
     *          Create Instance
     * *******************************************/
    public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
    {
        // The unboxing casts require int and Boolean entries under the property names.
        return new DigitControlBounds((int)propertyValues["Maximum"], (int)propertyValues["Minimum"], (Boolean)propertyValues["Activated"]);
    }

    /**********************************************
     *          Create Instance Supported
     * *******************************************/
    public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    /**********************************************
     *          Get Properties
     * *******************************************/
    public override PropertyDescriptorCollection
    GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
        PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(typeof(DigitControlBounds), attributes);

        string[] sortOrder = new string[] { "Maximum", "Minimum", "Activated" };
        // Keeps the grid order Maximum, Minimum, Activated, as in the decimal converter.
        return propertyDescriptors.Sort(sortOrder);
    }

    /**********************************************
     *          Get Properties Supported
     * *******************************************/
    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
        return true;
    }





}
}
