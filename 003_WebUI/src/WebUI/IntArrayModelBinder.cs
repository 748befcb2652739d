/**
 * Custom WebUI model binder. Used to bing an integer array from an URL
 */
using System;
using System.Linq;
using System.Web.Mvc;

namespace WebUI
{
    public class IntArrayModelBinder : DefaultModelBinder
    {
        /// <summary>
        /// Turns a comma-separated value such as "3,7,12" into the array {3, 7, 12}.
        /// </summary>
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            ValueProviderResult val = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            // A missing or empty value binds to null rather than to an empty array.
            if (val == null || string.IsNullOrEmpty(val.AttemptedValue))
            {
                return null;
            }
            // int.Parse throws on empty items or non-numbers, so "1,,2" or "1, a" fails binding.
            return val.AttemptedValue.Split(new char[] { ',' }).Select(int.Parse).ToArray();
        }
    }
}
