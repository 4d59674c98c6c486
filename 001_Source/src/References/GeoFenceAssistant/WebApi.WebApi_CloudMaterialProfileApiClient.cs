/*
 * Pages through folder and file content by calling two GET endpoints, building the query string
 * only from arguments that are not zero or empty. Each call sends through the inherited client and
 * parses the JSON body into a CommandResult wrapper. On success it returns the wrapper's Data;
 * otherwise it throws ApplicationException joining the server's error texts.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.CloudMaterialProfile.DataContracts;
using WebApi.WebApi.Common;

namespace WebApi.WebApi.CloudMaterialProfile
{
    public sealed class CloudMaterialProfileApiClient: BaseWebApiAdapter
    {
        /// <summary>
        /// webApiHost must be an absolute URI string, since requests use relative paths; new Uri
        /// throws on a relative or malformed string.
        /// </summary>
        public CloudMaterialProfileApiClient(string webApiHost): base(new Uri(webApiHost))
        {
        }

        public FolderContentResponseDto GetFolderContent(Guid id, uint profileType, uint folderSkip = 0, uint fileSkip = 0)
        {
            var url = "/api/mvc/CloudMaterialProfile/GetFolderContent";

            var args = new List<string>();

            // Default values are left out rather than sent. For example, a set id, profileType 2
            // and both skips 0 give ?id=...&route=2.
            if (id != Guid.Empty)
                args.Add("id=" + id);

            if (folderSkip != 0)
                args.Add("folderSkip=" + folderSkip);

            if (fileSkip != 0)
                args.Add("fileSkip=" + fileSkip);

            // The profile type goes out under the query key route.
            if (profileType != 0)
                args.Add("route=" + profileType); 

            // The first argument gets ? and the rest get &, so the order of the Add calls fixes
            // the parameter order.
            for (var i = 0; i < args.Count; i++)
                url += string.Format("{0}{1}", i == 0 ? "?" : "&", args[i]);

            try
            {
                var response = JsonConvert.DeserializeObject<CommandResult<FolderContentResponseDto>>(HttpClient.Send(new Uri(url, UriKind.Relative), HttpMethod.Get));
                // On a failed status the Data payload is discarded and only the joined errors
                // reach the caller.
                if (response.Status != CommandResultStatus.Success)
                    throw new ApplicationException(string.Join(", ", response.Errors));

                return response.Data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public FileContentResponseDto GetFileContent(Guid id, uint profileType, uint bytesSkip = 0)
        {
            var url = "/api/mvc/CloudMaterialProfile/GetFileContent";

            var args = new List<string>();

            if (id != Guid.Empty)
                args.Add("id=" + id);

            // The byte offset is sent under the key skip, unlike folderSkip and fileSkip in
            // GetFolderContent.
            if (bytesSkip != 0)
                args.Add("skip=" + bytesSkip);

            if (profileType != 0)
                args.Add("route=" + profileType); 

            for (var i = 0; i < args.Count; i++)
                url += string.Format("{0}{1}", i == 0 ? "?" : "&", args[i]);

            try
            {
                var response = JsonConvert.DeserializeObject<CommandResult<FileContentResponseDto>>(HttpClient.Send(new Uri(url, UriKind.Relative), HttpMethod.Get));
                if (response.Status != CommandResultStatus.Success)
                    throw new ApplicationException(string.Join(", ", response.Errors));

                return response.Data;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
