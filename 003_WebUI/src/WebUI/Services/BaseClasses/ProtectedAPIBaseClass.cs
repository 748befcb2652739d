/*
 * Wraps calls to the web API behind a named HttpClient, with a preload spinner covering each
 * request and BlazorBootstrap toasts reporting the outcome. Every method shows the spinner before
 * sending and hides it in a finally block, so it is cleared on success, on failure and when an
 * exception leaves the method. Failures are handled in one of three ways. The paging and search
 * calls swallow them and return empty results, and DeleteRequest swallows them and returns
 * nothing. The remaining methods let an exception reach the caller, in most cases after an error
 * toast.
 */
namespace WebUI.Services.BaseClasses;
using BlazorBootstrap;
using System.Net.Http;
using Application.Models;
using Microsoft.AspNetCore.Components.Forms;
using System.Net.Http.Json;
using Domain.Entities.Shared;
using System.Text.Json;
using Application.Constants;

    /// <summary>
    /// Base for client services that call the protected web API; derived classes use the client,
    /// spinner and toasts through the protected properties below.
    /// </summary>
    public class ProtectedAPIBaseClass
    {
      public ProtectedAPIBaseClass(IHttpClientFactory clientFactory, PreloadService preload, ToastService toast )
      {
        // The client comes from the factory registration under the name "WebApi", and the relative
        // routes passed to the methods resolve against it.
        this.Client = clientFactory.CreateClient("WebApi");
        this.Preload = preload;
        this.Toast = toast;
      }

        protected HttpClient Client { get; set; }
        protected PreloadService Preload { get; set; }
        protected ToastService Toast { get; set; }
        
        /// <summary>
        /// Posts the paging request as JSON and reads back one page plus its total count. Any
        /// failure (a network error, a non-success status or bad JSON) is toasted and becomes an
        /// empty page with TotalCount 0, as does a body of JSON null. Callers therefore never get
        /// an exception from here and cannot tell an error from an empty result.
        /// </summary>
        public async Task<ClientPagingResponse<T>> PagingRequest<T>( string route, ClientPagingRequest request) 
        {
          try
          {
            Preload.Show(SpinnerColor.Light);
            var response = await Client.PostAsJsonAsync(route, request);
            response.EnsureSuccessStatusCode(); // Throws HttpRequestException if not successful
            
            var result = await response.Content.ReadFromJsonAsync<ClientPagingResponse<T>>(); // Throws JsonException if invalid JSON
            
            return result ?? new ClientPagingResponse<T>
            {
                Data = new List<T>(),
                TotalCount = 0
            };
          }
          catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }
          return new ClientPagingResponse<T>
            {
                Data = new List<T>(),
                TotalCount = 0
            };
        }

    

        /// <summary>
        /// Returns the raw response on a 2xx status, after a success toast. On any failure the
        /// error toast is shown and control falls through to the throw at the end, so the caller
        /// gets a generic Exception naming the route instead of the original exception.
        /// </summary>
        public async Task<HttpResponseMessage> PostRequest<T>( string route, T request)
        {
          try
          {
            Preload.Show(SpinnerColor.Light);
            var response = await Client.PostAsJsonAsync(route, request);
            response.EnsureSuccessStatusCode(); 
            
            Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Saved", $"{DateTime.Now}", "Saved data successfully."));

            return response;
          }
          catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }          
        
          throw new Exception("Couldn´t perform the request: " + route);
        }

        /// <summary>
        /// Same flow as PostRequest, but sends with PUT and toasts "Updated" on success.
        /// </summary>
        public async Task<HttpResponseMessage> PutRequest<T>( string route, T request)
        {
          try
          {            
            Preload.Show(SpinnerColor.Light);

            var response = await Client.PutAsJsonAsync(route, request);
            response.EnsureSuccessStatusCode(); 

            Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Updated", $"{DateTime.Now}", "Updated data successfully."));

            return response;
          }
          catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }          
        
          throw new Exception("Couldn´t perform the request: " + route);
        }

        /// <summary>
        /// Failures are only toasted, never rethrown, so the returned task completes normally and
        /// the caller cannot use it to detect a failed delete.
        /// </summary>
        public async Task DeleteRequest(string route)
        {
          try
          {
            Preload.Show(SpinnerColor.Light);

            var response = await Client.DeleteAsync(route);
            response.EnsureSuccessStatusCode(); // Throws HttpRequestException if not successful

            Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Removed", $"{DateTime.Now}", "Removed data successfully."));
          }
         catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }          
        
        }

        /// <summary>
        /// GetFromJsonAsync throws on a non-success status or bad JSON, which goes to the catch. A
        /// 2xx response with a null body shows a warning instead. In both cases control reaches the
        /// final throw, so this method either returns a non-null value or throws.
        /// </summary>
        public async Task<T> GetSingleRequest<T>(string route)
        {
          try
          {
            Preload.Show(SpinnerColor.Light);

            var response = await Client.GetFromJsonAsync<T>(route);

            if (response == null)
            {
              Toast.Notify(new(ToastType.Warning, IconName.ExclamationTriangle, "Not found", $"{DateTime.Now}", "Could not find any enity on: " + route));
            }
            else 
            {
              Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Succeeded", $"{DateTime.Now}", "Retrieved data successfully."));

              return response;
            }
            
          }
          catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }          

          throw new Exception("No entity found on route: " + route);
        }

        /// <summary>
        /// Returns the deserialized list. When the body is null, or when any step fails after an
        /// error toast, it returns an empty list.
        /// </summary>
        public async Task<List<T>> SearchRequest<T>(string route)
        {          
          try
          {
            Preload.Show(SpinnerColor.Light);
            var response = await Client.GetAsync(route);
            response.EnsureSuccessStatusCode(); // Throws HttpRequestException if not successful
            
            var result = await response.Content.ReadFromJsonAsync<List<T>>(); // Throws JsonException if invalid JSON
            return result ?? new List<T>();
          }
          catch(Exception e)
          {
            Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
          }
          finally
          {
            Preload.Hide();
          }          
        
          return new List<T>(); // Return empty list in case of failure
        }

        /// <summary>
        /// Disposes the content through the using block, so callers must not reuse it afterwards.
        /// The body is read as SaveStatus before the status is checked, because its message is
        /// shown on both outcomes. A body that is not JSON, or that is null, throws. With no catch
        /// here, exceptions reach the caller without an error toast, while the finally still hides
        /// the spinner.
        /// </summary>
        public async Task PostMultipartRequest(string route, MultipartFormDataContent content)
        {
          try
          {
            Preload.Show(SpinnerColor.Light);
          
            using (content)
            {
                var response = await Client.PostAsync(route, content);
           
                var responseContent = await response.Content.ReadFromJsonAsync<SaveStatus>() ?? throw new JsonException("Could not convert response to json");
                
                if (!response.IsSuccessStatusCode)
                {
                  
                  // On a non-success status, the reported Status picks the toast: Skipped gives a
                  // warning, and Error or any other value gives an error.
                  if (responseContent.Status == Status.Error)
                  {
                    Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", responseContent.Message));
                  }
                  else if (responseContent.Status == Status.Skipped)
                  {
                    Toast.Notify(new(ToastType.Warning, IconName.ExclamationTriangle, "Skipped", $"{DateTime.Now}", responseContent.Message));
                  }
                  else
                  {
                    Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "An error occurred in submitting files. " + responseContent.Message));
                  }  
                }                
                else
                {
                    Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Success", $"{DateTime.Now}", responseContent.Message));
                }            
            }
          }
          finally
          {
            Preload.Hide();
          }
        }
        
        /// <summary>
        /// The file name is escaped so that characters such as &amp; or spaces cannot break the
        /// query string. A non-success status shows a warning and throws. The catch below also
        /// catches that exception, so the user sees both a warning and an error toast before it is
        /// rethrown unchanged.
        /// </summary>
        public async Task<byte[]> DownloadFileAsync(string fileName, Guid calloffId, AttachmentType attachmentType)
        {
            try
            {
                Preload.Show(SpinnerColor.Light);
                
                var route = $"storage/get-attachment?fileName={Uri.EscapeDataString(fileName)}&calloffId={calloffId}&attachmentType={attachmentType}";
                var response = await Client.GetAsync(route);
                
                if (response.IsSuccessStatusCode)
                {
                    var fileBytes = await response.Content.ReadAsByteArrayAsync();
                    Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Succeeded", $"{DateTime.Now}", "File downloaded successfully."));
                    return fileBytes;
                }
                else
                {
                    Toast.Notify(new(ToastType.Warning, IconName.ExclamationTriangle, "Not Found", $"{DateTime.Now}", "Could not find file: " + fileName));
                    throw new Exception("File not found: " + fileName);
                }
            }
            catch (Exception e)
            {
                Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
                throw;
            }
            finally
            {
                Preload.Hide();
            }
        }
        
        /// <summary>
        /// Unlike DownloadFileAsync, a non-success status only shows a warning and returns
        /// normally. Only exceptions from the call are toasted and rethrown.
        /// </summary>
        public async Task DeleteFileAsync(string fileName, Guid calloffId, AttachmentType attachmentType)
        {
            try
            {
                Preload.Show(SpinnerColor.Light);
                
                var route = $"storage/delete-attachment?fileName={Uri.EscapeDataString(fileName)}&calloffId={calloffId}&attachmentType={attachmentType}";
                var response = await Client.DeleteAsync(route);
                
                if (response.IsSuccessStatusCode)
                {
                    Toast.Notify(new(ToastType.Success, IconName.CheckCircle, "Succeeded", $"{DateTime.Now}", "File deleted successfully."));
                }
                else
                {
                    Toast.Notify(new(ToastType.Warning, IconName.ExclamationTriangle, "Not Found", $"{DateTime.Now}", "Could not find file: " + fileName));
                }
            }
            catch (Exception e)
            {
                Toast.Notify(new(ToastType.Danger, IconName.ExclamationTriangle, "Error", $"{DateTime.Now}", "Error: " + e.Message));
                throw;
            }
            finally
            {
                Preload.Hide();
            }
        } 
        
    }
