/*
 * Checks that the Favourites category, refreshed twice in a row, lists the screener added
 * beforehand exactly once and builds its row on the UI thread. The favourite is added through
 * fvrtsendapiclass before the screen is shown and deleted in finally, so the server's list is back
 * as it was whatever the outcome.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNOTIA;
using Xunit;

namespace BrokerServer.Tests
{
    /// <summary>The Screeners window's Favourites list against the stand-in.</summary>
    public class ScreenerFavouritesTests
    {
        private const string Favorites = "https://api.broker.example/spr-content/trendlyne/screeners/";

        [Fact]
        public void Favourites_ListTheAddedScreenerEachTimeTheyOpen()
        {
            BrokerServerTests.LoginDemo2();
            var favourites = new screenersmaincategory(new Categorymergescreener { cid = "favorit", cname = "Favourites" });
            fvrtsendapiclass.fvrtsendapi(Favorites + "addFavorites", "{\"Item1\":[{\"rank\":1,\"sid\":\"101\"}]}", "POST");
            try
            {
                ScreenerResearchTests.Shown(favourites, () =>
                {
                    // A second refresh right after the first must not add a duplicate row; Single
                    // below catches one.
                    Task first = favourites.localfvrtrefresh();
                    Assert.True(BrokerServerTests.WaitFor(() => first.IsCompleted));
                    Task again = favourites.localfvrtrefresh();
                    Assert.True(BrokerServerTests.WaitFor(() => again.IsCompleted));

                    screenerssubcategory row = favourites.pnlsubmenu.Controls.OfType<screenerssubcategory>().Single();
                    // InvokeRequired being false shows the row control was created on the form's
                    // thread, even though the refresh ran as a Task.
                    Assert.False(row.InvokeRequired);
                    Assert.Equal("Gainers today", row.Controls["101"].Text);
                });
            }
            finally
            {
                fvrtsendapiclass.fvrtsendapi(Favorites + "delFavorites", "{\"Item1\":[\"101\"]}", "DELETE");
            }
        }
    }
}
