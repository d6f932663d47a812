/*
 * Presents every Product value as a toggleable item, sorted by display name and marked selected
 * when Settings already contains it. Each tap flips one item and assigns a rebuilt product list
 * back to Settings. The stored selection is therefore replaced as a whole rather than edited in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsProductsViewModel : BaseViewModel
    {
        private readonly Settings _settings;

        public SettingsProductsViewModel(Settings settings)
        {
            _settings = settings;
            SelectProductCommand = new Command(OnProductSelected);
            // Read only once here, so the items' IsSelected flags reflect Settings as it was when
            // this view model was created.
            var selectedProducts = _settings.SelectedProducts;
            AvailableProducts =
            ((Product[])Enum.GetValues(typeof(Product))).Cast<Product>().Select(p =>
                new SelectedProductModel { Product = p, Name = p.ToDisplayString(), IsSelected = selectedProducts.Contains(p) })
                .OrderBy(p => p.Name)
                .ToArray();
        }

        public ICommand SelectProductCommand { get; }

        public SelectedProductModel[] AvailableProducts { get; }

        private void OnProductSelected(object obj)
        {
            if (obj is SelectedProductModel selectedProduct)
            {
                selectedProduct.IsSelected = !selectedProduct.IsSelected;
                // Works on a copy; assigning it back at the end is what stores the change.
                var allProducts = _settings.SelectedProducts.ToList();

                if (!selectedProduct.IsSelected)
                {
                    // List.Remove does nothing when the product was not stored.
                    allProducts.Remove(selectedProduct.Product);
                }
                else
                {
                    // Prevents duplicates, e.g. stored [A] with A toggled on stays [A].
                    if (!allProducts.Contains(selectedProduct.Product))
                    {
                        allProducts.Add(selectedProduct.Product);
                    }
                }

                _settings.SelectedProducts = allProducts;
            }
        }
    }
}
