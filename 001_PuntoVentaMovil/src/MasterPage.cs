using System;
using Xamarin.Forms;

namespace PuntoVentaMovil
{
    /// <summary>
    /// Página principal: el menú (MenuMasterPage) y, como contenido, la página de la opción elegida.
    /// Al entrar muestra Mi Cuenta.
    /// </summary>
    public class MasterPage : FlyoutPage
    {
        private MenuMasterPage Menu;

        public MasterPage()
        {
            Menu = new MenuMasterPage();
            Flyout = Menu;
            Detail = new NavigationPage(new MiCuenta());
            Menu.listView.ItemSelected += ListView_ItemSelected;
        }

        /// <summary>
        /// Abre una nueva instancia de la página de la opción elegida y cierra el menú.
        /// </summary>
        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as MasterPageItem;
            if (item != null)
            {
                Detail = new NavigationPage((Page)Activator.CreateInstance(item.TargetType));
                Menu.listView.SelectedItem = null;
                IsPresented = false;
            }
        }
    }
}
