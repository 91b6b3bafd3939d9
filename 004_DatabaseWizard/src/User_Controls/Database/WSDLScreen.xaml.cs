/*
 * Reads a SOAP service description, lets the user pick a method and type each parameter, then
 * calls it and hands the returned tables to the field-choosing screen. Reading compiles a proxy
 * through WebService.ReadService and fills cmbMethods from WebService.Methods. Choosing a method
 * builds one label-and-box row per parameter. Next converts each box's text to its parameter's
 * type and calls WebService.Call. The proxy, the methods array and the rows must stay in step,
 * since Next indexes methods by the selection and reads values by row position.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class WSDLScreen : UserControl
    {
        MainWindow gthis;
        /// <summary>
        /// The client proxy compiled from the service read last, and its methods in the order cmbMethods lists them.
        /// </summary>
        Type proxy;
        /// <summary>
        /// Index i here is item i of cmbMethods, since both are filled from this array in one loop.
        /// </summary>
        MethodInfo[] methods;

        public WSDLScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void btnReadService_Click(object sender, RoutedEventArgs e)
        {
            if (txtWebServiceAddress.Text.Trim() == "")
            {
                MessageBox.Show(Localization.mbPleaseFirstlyWriteWebServiceAddress);
                return;
            }
            // With the items cleared, a failed read leaves nothing selectable, so Next refuses to
            // go on until a read succeeds and a method is chosen.
            cmbMethods.Items.Clear();
            proxy = null;
            try
            {
                proxy = WebService.ReadService(txtWebServiceAddress.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            methods = WebService.Methods(proxy);
            foreach (MethodInfo method in methods)
                cmbMethods.Items.Add(method.Name);
        }

        private void cmbMethods_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            stckParameters.Children.Clear();
            if (cmbMethods.SelectedIndex == -1)
                return;
            foreach (ParameterInfo parameter in methods[cmbMethods.SelectedIndex].GetParameters())
            {
                // The Label sits at child 0 and the TextBox at child 1, with the parameter's Type
                // in its Tag; btnNext_Click casts on exactly this layout.
                DockPanel row = new DockPanel { Margin = new Thickness(0, 2, 0, 2) };
                row.Children.Add(new Label { Content = parameter.Name + " (" + parameter.ParameterType.Name + "):", MinWidth = 150 });
                row.Children.Add(new TextBox { Tag = parameter.ParameterType, VerticalContentAlignment = VerticalAlignment.Center });
                stckParameters.Children.Add(row);
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.wsdlScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (txtWebServiceAddress.Text.Trim() == "")
            {
                MessageBox.Show(Localization.mbPleaseFirstlyWriteWebServiceAddress);
                return;
            }
            if (cmbMethods.Items.Count == 0)
            {
                MessageBox.Show(Localization.mbPleaseFirstlySelectMethod);
                return;
            }
            if (cmbMethods.SelectedIndex == -1)
            {
                MessageBox.Show(Localization.mbChooseMethod);
                return;
            }
            // Rows follow GetParameters order, so values[i] matches the method's i-th parameter.
            object[] values = new object[stckParameters.Children.Count];
            for (int i = 0; i < values.Length; i++)
            {
                TextBox box = (TextBox)((DockPanel)stckParameters.Children[i]).Children[1];
                // Every box must be filled, so a string parameter cannot be sent as an empty
                // string.
                if (box.Text == "")
                {
                    MessageBox.Show(Localization.mbYouMustEnterParameters);
                    box.Focus();
                    return;
                }
                string message = ParameterValue(box.Text, (Type)box.Tag, out values[i]);
                if (message != null)
                {
                    MessageBox.Show(message);
                    box.Focus();
                    return;
                }
            }
            DataSet dataSet;
            try
            {
                // WebService.Call makes a fresh proxy instance and rethrows the service's own
                // exception, so its message is what the user sees.
                dataSet = WebService.Call(proxy, methods[cmbMethods.SelectedIndex], values);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            C.sourceDataSet = dataSet;
            C.fillTable = null;
            gthis.wsdlScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Reads the text as a value of the parameter's type; returns the message that tells what the type takes when it
        /// is no such value, else null.
        /// </summary>
        static string ParameterValue(string text, Type parameterType, out object value)
        {
            // Nullable types take their underlying type's branch; an int? parameter gets a boxed
            // int.
            Type type = Nullable.GetUnderlyingType(parameterType) ?? parameterType;
            value = null;
            if (type == typeof(char))
            {
                // A char takes exactly one character, so "ab" returns the char message.
                if (text.Length != 1) return Localization.mbYouMustEnterChar;
                value = text[0];
            }
            else if (type == typeof(DateTime))
            {
                if (!DateTime.TryParse(text, out DateTime date)) return Localization.mbYouMustEnterDate;
                value = date;
            }
            else if (type == typeof(decimal))
            {
                if (!decimal.TryParse(text, out decimal number)) return Localization.mbYouMustEnterDecimal;
                value = number;
            }
            else if (type == typeof(double))
            {
                // These TryParse calls use the current culture, so whether "1,5" reads as one and
                // a half depends on the machine.
                if (!double.TryParse(text, out double number)) return Localization.mbYouMustEnterDouble;
                value = number;
            }
            else if (type == typeof(int))
            {
                // "12a" returns mbYouMustEnterInteger with value still null; "12" gives a boxed
                // 12.
                if (!int.TryParse(text, out int number)) return Localization.mbYouMustEnterInteger;
                value = number;
            }
            else if (type == typeof(long))
            {
                if (!long.TryParse(text, out long number)) return Localization.mbYouMustEnterLong;
                value = number;
            }
            else if (type == typeof(short))
            {
                if (!short.TryParse(text, out short number)) return Localization.mbYouMustEnterShort;
                value = number;
            }
            else
                value = Convert.ChangeType(text, type);
            // Types without a branch, such as bool or string, went through Convert.ChangeType,
            // which throws instead of returning a message when the text does not convert.
            return null;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
