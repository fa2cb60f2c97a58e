// The stand-in site's data: what the data file holds, kept in memory while it runs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace SiteStub
{
    public class User
    {
        public string id, email, password, name, first_name, last_name, gender, locale;
        public string hometown, work, school, highschool, phone, birthday;
        public List<string> friends = new List<string>();
    }

    public class Post
    {
        public string author, text, picture, video;
    }

    public class Group
    {
        public string id, name, privacy;
        public List<string> members = new List<string>();
        public List<string> admins = new List<string>();
        public List<string> invited = new List<string>();
        public List<string> requests = new List<string>();
        public List<Post> posts = new List<Post>();
    }

    public class FanPage
    {
        public string id, name, category;
        public List<string> fans = new List<string>();
        public List<string> invited = new List<string>();
    }

    public class Photo
    {
        public string id, owner;
        public List<string> tags = new List<string>();
    }

    public class SiteEvent
    {
        public string id, name, owner;
        public List<string> guests = new List<string>();
    }

    public class SiteData
    {
        public List<User> users = new List<User>();
        public List<Group> groups = new List<Group>();
        public List<FanPage> pages = new List<FanPage>();
        public List<Photo> photos = new List<Photo>();
        public List<SiteEvent> events = new List<SiteEvent>();

        public static SiteData Load(string file)
        {
            return JsonConvert.DeserializeObject<SiteData>(File.ReadAllText(file));
        }

        public User UserById(string id)
        {
            return users.FirstOrDefault(u => u.id == id);
        }

        public Group GroupById(string id)
        {
            return groups.FirstOrDefault(g => g.id == id);
        }
    }
}
