using System.Threading.Tasks;
using RestSharp;

namespace id.go.torlator.sibaja.RestApi
{
    /// <summary>
    /// Files of a proposal: attachments (kind "1") and process results (kind "2").
    /// </summary>
    class UsulanRest : RestBase
    {
        public Task<bool> UploadLampiran(int idUsulan, int idDokumen, int idUser, string jenisDokumen, string file)
        {
            var request = new RestRequest("lampiran", Method.POST);
            request.AddParameter("usulan_id", idUsulan);
            request.AddParameter("dok_id", idDokumen);
            request.AddParameter("user_id", idUser);
            request.AddParameter("jenis_dok", jenisDokumen);
            request.AddFile("file", file);
            return Send(request);
        }

        public Task<bool> HapusLampiran(int idFile)
        {
            return Send(new RestRequest($"lampiran/{idFile}", Method.DELETE));
        }

        public Task<bool> UploadHasilProses(int idUsulan, int idDokumen, int idUser, string file)
        {
            var request = new RestRequest("hasil", Method.POST);
            request.AddParameter("usulan_id", idUsulan);
            request.AddParameter("dok_id", idDokumen);
            request.AddParameter("user_id", idUser);
            request.AddFile("file", file);
            return Send(request);
        }

        public Task<bool> HapusHasilProses(int idFile)
        {
            return Send(new RestRequest($"hasil/{idFile}", Method.DELETE));
        }

        public Task<byte[]> DownloadHasilProses(int idUsulan, string namaFile)
        {
            var request = new RestRequest("file/{usulan}/{nama}", Method.GET);
            request.AddUrlSegment("usulan", idUsulan);
            request.AddUrlSegment("nama", namaFile);
            return Download(request);
        }

        public Task<bool> HapusUsulan(int idUsulan)
        {
            return Send(new RestRequest($"usulan/{idUsulan}", Method.DELETE));
        }
    }
}
