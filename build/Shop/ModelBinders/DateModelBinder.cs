using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace WebUI.ModelBinders
{
    // Dates arrive as the datepicker writes them (dd.mm.yyyy) or as the pages reformat them
    // (yyyy-mm-dd); empty or "null" means no date.
    public class DateModelBinder : IModelBinder
    {
        private static readonly string[] Formats = { "dd.MM.yyyy", "yyyy-MM-dd", "d.M.yyyy", "yyyy-M-d" };

        public static DateTime? Parse(string value) =>
            DateTime.TryParseExact(value?.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                ? date : null;

        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var value = bindingContext.ValueProvider.GetValue(bindingContext.ModelName).FirstValue;
            bindingContext.Result = ModelBindingResult.Success(Parse(value));
            return Task.CompletedTask;
        }
    }

    // Money typed into the pages' text fields: "150", "150.5" or "150,5"; empty is 0. A value that
    // can't be read ("abc", "12,000.50") is a model-binding error. Binds one sum or an array of them.
    public class Money : IModelBinder
    {
        public static decimal? Parse(string value) => string.IsNullOrWhiteSpace(value) ? 0 :
            decimal.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var sum)
                ? sum : null;

        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var sums = bindingContext.ValueProvider.GetValue(bindingContext.ModelName).Select(Parse).ToArray();
            if (sums.Contains(null))
                bindingContext.ModelState.TryAddModelError(bindingContext.ModelName, "Сумма не читается");
            var values = sums.Select(x => x ?? 0).ToArray();
            bindingContext.Result = ModelBindingResult.Success(bindingContext.ModelType.IsArray ? values : values.FirstOrDefault());
            return Task.CompletedTask;
        }
    }
}
