/*
 * Uploads, downloads and deletes call-off attachments by building storage routes and handing the
 * HTTP work, spinner and toasts to the base class. Before an upload is sent, a local step checks
 * the file list and packs it into multipart content.
 */
using WebUI.Services.BaseClasses;
using WebUI.Services.Interfaces;

namespace WebUI.Services;
using System.Net.Http;
using System.Text.Json;
using BlazorBootstrap;
using Application.Constants;
using Microsoft.AspNetCore.Components.Forms;

    public class StorageClientService : ProtectedAPIBaseClass, IStorageClientService
    {
        public StorageClientService(IHttpClientFactory clientFactory, PreloadService preload, ToastService toast) 
            : base(clientFactory, preload, toast)
        {
             
        }

         /// <summary>
         /// An empty or null list sends nothing. A duplicate file name throws before any request is
         /// made or the spinner is shown.
         /// </summary>
         public async Task UploadFilesAndUpdateCalloffAsync(List<IBrowserFile> files, Guid calloffId, AttachmentType attachmentType, string? notes = null)
        {
            var content = processUplodingFiles(files, notes);
            if (content == null)
            {
                return;
            }

            await PostMultipartRequest($"storage/store-attachments?calloffId={calloffId}&attachmentType={attachmentType}", content);
        }

        public async Task<byte[]> DownloadAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType)
        {
            return await DownloadFileAsync(fileName, calloffId, attachmentType);
        }
        
        public async Task DeleteAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType)
        {
            await DeleteFileAsync(fileName, calloffId, attachmentType);
        }

        private MultipartFormDataContent? processUplodingFiles(List<IBrowserFile> files, string? notes = null)
        {
            if (files == null || files.Count == 0)
            {
                return null;
            }
            
            // For example, the names a.pdf, a.pdf and b.txt give 2 distinct names out of 3, so the
            // toast lists a.pdf and the upload stops with an exception.
            var distinctFilenamesCount = files.Select(item => item.Name).Distinct().Count();
            if (distinctFilenamesCount != files.Count)
            {
                var duplicatedFilenames = files.GroupBy(item => item.Name)
                                                .Where(group => group.Count() > 1)
                                                .Select(group => group.Key)
                                                .ToList();
            
                var errorMessage = string.Join(", ", duplicatedFilenames);
                Toast.Notify(new ToastMessage(ToastType.Warning, IconName.ExclamationTriangle, "Duplicate file names", $"{DateTime.Now}", "Filenames must be unique: " + errorMessage));
                
                throw new Exception("Files does not have unique name");
            }
            
            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                // Each file stream is limited to 10485760 bytes (10 MiB), and a larger file is
                // rejected with an exception. The streams are disposed with the multipart content
                // when PostMultipartRequest disposes it.
                var streamContent = new StreamContent(file.OpenReadStream(10485760L));
                // Falls back to a generic binary type when the browser reports no content type.
                streamContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(string.IsNullOrWhiteSpace(file.ContentType) ? "application/octet-stream" : file.ContentType);
                // All files share the form field name files, and each part carries its own file
                // name.
                content.Add(streamContent, "files", file.Name);
            }
            
            if (notes != null)
            {
                // Notes are added as a separate notes field only when given; an empty string is
                // still sent.
                content.Add(new StringContent(notes), "notes");
            }
            
            return content;
        }
    }
