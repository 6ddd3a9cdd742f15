// Stand-in for the DevExpress editors for Xamarin.Forms, which NuGet does not serve. Plain
// Xamarin.Forms views with the members the app's XAML and code use; nothing is drawn. The combo box
// and the date editor keep the values that the code reads back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/editors", "DevExpress.XamarinForms.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/collectionview", "DevExpress.XamarinForms.CollectionView")]

namespace DevExpress.XamarinForms.Editors
{
    public enum IconHorizontalPosition
    {
        Left,
        BeforeText
    }

    public enum CornerMode
    {
        Round,
        Cut
    }

    /// <summary>
    /// Botón con icono.
    /// </summary>
    public class SimpleButton : Button
    {
        public ImageSource Icon { get; set; }
        public IconHorizontalPosition IconHorizontalPosition { get; set; }
        public CornerMode CornerMode { get; set; }
    }

    /// <summary>
    /// Base de los editores: un campo de texto con su etiqueta.
    /// </summary>
    public class EditBase : Entry
    {
        public string LabelText { get; set; }
        public double LabelFontSize { get; set; }
        public double TextFontSize { get; set; }
        public ImageSource StartIcon { get; set; }
        public Color DisabledBackgroundColor { get; set; }
        public Color DisabledLabelColor { get; set; }
        public Color DisabledTextColor { get; set; }
    }

    public class TextEdit : EditBase
    {
        public string Mask { get; set; }
        public char MaskPlaceholderChar { get; set; }
        public TextAlignment TextHorizontalAlignment { get; set; }
    }

    public class PasswordEdit : EditBase
    {
        public PasswordEdit()
        {
            IsPassword = true;
        }
    }

    public class MultilineEdit : EditBase
    {
    }

    /// <summary>
    /// Editor de fecha; la fecha puede quedar vacía.
    /// </summary>
    public class DateEdit : EditBase
    {
        DateTime? fecha;

        public string DisplayFormat { get; set; }

        public DateTime? Date
        {
            get { return fecha; }
            set
            {
                fecha = value;
                Text = value?.ToString(DisplayFormat ?? "d");
            }
        }
    }

    /// <summary>
    /// Lista desplegable: muestra DisplayMember de cada elemento y entrega ValueMember del elegido.
    /// </summary>
    public class ComboBoxEdit : EditBase
    {
        List<object> elementos = new List<object>();
        int indice = -1;

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public double DropDownItemFontSize { get; set; }

        public event EventHandler SelectionChanged;

        public IEnumerable ItemsSource
        {
            get { return elementos; }
            set
            {
                elementos = value == null ? new List<object>() : value.Cast<object>().ToList();
                SelectedIndex = -1;
            }
        }

        public int SelectedIndex
        {
            get { return indice; }
            set
            {
                if (value == indice)
                    return;
                indice = value;
                Text = SelectedItem == null ? null : Convert.ToString(Miembro(SelectedItem, DisplayMember));
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object SelectedItem
        {
            get { return indice >= 0 && indice < elementos.Count ? elementos[indice] : null; }
        }

        public object SelectedValue
        {
            get { return SelectedItem == null ? null : Miembro(SelectedItem, ValueMember); }
        }

        /// <summary>
        /// Texto que muestra cada elemento de la lista.
        /// </summary>
        public IEnumerable<string> Textos
        {
            get { return elementos.Select(e => Convert.ToString(Miembro(e, DisplayMember))); }
        }

        static object Miembro(object elemento, string miembro)
        {
            if (string.IsNullOrEmpty(miembro))
                return elemento;
            return elemento.GetType().GetProperty(miembro).GetValue(elemento);
        }
    }

    /// <summary>
    /// Grupo de fichas con el texto DisplayMember de cada elemento.
    /// </summary>
    public class ChoiceChipGroup : View
    {
        public IEnumerable ItemsSource { get; set; }
        public string DisplayMember { get; set; }
        public Color ChipBackgroundColor { get; set; }
        public Color ChipTextColor { get; set; }
        public double ChipFontSize { get; set; }
    }
}
