using System.Threading.Tasks;
using RestSharp;

namespace id.go.torlator.sibaja.RestApi
{
    class TemplateRest : RestBase
    {
        public Task<bool> UploadTemplate(string nama, string ket, string file)
        {
            var request = new RestRequest("template", Method.POST);
            request.AddParameter("nama", nama);
            request.AddParameter("ket", ket);
            request.AddFile("file", file);
            return Send(request);
        }

        public Task<bool> HapusTemplate(int idTemplate)
        {
            return Send(new RestRequest($"template/{idTemplate}", Method.DELETE));
        }

        public Task<byte[]> DownloadTemplate(int idTemplate)
        {
            return Download(new RestRequest($"template/{idTemplate}", Method.GET));
        }
    }
}
