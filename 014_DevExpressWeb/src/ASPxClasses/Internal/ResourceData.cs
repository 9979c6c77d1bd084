/*
 * Gives each resource a string key that ToString also returns; the file-based subclass uses its
 * stored URL as that key.
 */
namespace DevExpress.Web.ASPxClasses.Internal {
    public abstract class ResourceData {
        public abstract string Key { get; }

        public override string ToString() {
            return Key;
        }
    }
    public class FileResourceData : ResourceData {
        private string url;
        public FileResourceData(string url) {
            this.url = url;
        }
        public string Url { get { return url; } }
        public override string Key { get { return Url; } }
    }
}
