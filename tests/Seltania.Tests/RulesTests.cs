/*
 * Checks small rules of the API wrapper and the gray-scale helper, using the shared TRApi.Instance
 * that the StandIn fixture sets up.
 */
using System.Drawing;
using MelroRel;
using Xunit;

namespace Seltania.Tests
{
    [Collection("StandIn")]
    public class RulesTests
    {
        [Fact]
        public void InitializeRefusesAnEmptyKeyWithoutLoading()
        {
            // Kept to prove by reference that the refused call left the loaded list in place.
            ChampionList loaded = TRApi.Instance.championList;
            Assert.False(TRApi.Instance.Initialize(""));
            Assert.Same(loaded, TRApi.Instance.championList);
        }

        [Fact]
        public void GetSummonerSpellByIDMatchesTheNumericKey()
        {
            Assert.Equal("Flash", TRApi.Instance.GetSummonerSpellByID(4).Name);
            // An unknown key gives null, not an exception.
            Assert.Null(TRApi.Instance.GetSummonerSpellByID(999));
        }

        [Fact]
        public void GetURLReturnsTheErrorBodyOfA404OrAStatusWithoutAResponse()
        {
            // A 404 answer yields its JSON error body rather than an exception.
            string body = TRApiUtils.GetURL("https://kr.api.riotgames.com/lol/summoner/v4/summoners/by-name/Nobody?api_key=x");
            Assert.StartsWith("{\"status\":", body);
            Assert.Contains("404", body);

            // With no response at all, GetURL still returns a body that starts with a status
            // object.
            using (new NoConnection())
                Assert.StartsWith("{\"status\":", TRApiUtils.GetURL("https://kr.api.riotgames.com/lol/summoner/v4/summoners/by-name/Nobody?api_key=x"));
        }

        [Fact]
        public void ToGrayScaleGivesAGrayCopyAndLeavesTheSource()
        {
            using (Bitmap source = new Bitmap(4, 3))
            {
                using (Graphics g = Graphics.FromImage(source))
                    g.Clear(Color.FromArgb(200, 40, 90));
                Bitmap gray = (Bitmap)source.ToGrayScale();
                Assert.Equal(source.Size, gray.Size);
                for (int x = 0; x < 4; x++)
                    for (int y = 0; y < 3; y++)
                    {
                        Color pixel = gray.GetPixel(x, y);
                        // The channels must match and be above zero; for (200, 40, 90) the weights
                        // give 0.3·200 + 0.59·40 + 0.11·90, about 93.
                        Assert.True(pixel.R == pixel.G && pixel.G == pixel.B && pixel.R > 0);
                    }
                Assert.Equal(Color.FromArgb(200, 40, 90).ToArgb(), source.GetPixel(2, 1).ToArgb());
            }
        }
    }
}
