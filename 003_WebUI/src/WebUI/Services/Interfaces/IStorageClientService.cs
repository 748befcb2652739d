using Application.Constants;
using Microsoft.AspNetCore.Components.Forms;

namespace WebUI.Services.Interfaces;
/// <summary>
/// File operations on attachments; each file is addressed by its name, call-off id and attachment
/// type together.
/// </summary>
public interface IStorageClientService
{
    /// <param name="files">Files to be attached.</param>
    /// <param name="calloffId">Id of the callof the attachment is connected to.</param>
    /// <param name="attachmentType">Type of attachment.</param>
    public Task UploadFilesAndUpdateCalloffAsync(List<IBrowserFile> files, Guid calloffId, AttachmentType attachmentType = AttachmentType.Auftragsbestätigung, string? note = null);
    
    public Task<byte[]> DownloadAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType);

    public Task DeleteAttachmentAsync(string fileName, Guid calloffId, AttachmentType attachmentType);

}
