/*
 * Plain holder of a title, icon source and target Type, with no behaviour.
 */
using System;

namespace PuntoVentaMovil
{
    public class MasterPageItem
    {
        public string Title { get; set; }
        public string IconSource { get; set; }
        public Type TargetType { get; set; }
    }
}
