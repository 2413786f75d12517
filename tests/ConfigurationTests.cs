/*
 * Tests that a configuration round-trips through a file, an XML string and a single-page XML
 * string, with nested animations, carousels and icons intact. It also checks page lookup by id,
 * name-to-number lookup in the page map, mapping of the numeric page type, and change
 * notification. Each test builds its data with SamplePage and SampleConfiguration and checks the
 * result with AssertSamplePage. The base class supplies a fresh temporary folder for file paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace LCDInTouch43.Common.Tests
{
    public class ConfigurationTests : TempFolder
    {
        /// <summary>
        /// Fills every nested collection a page can hold: one animation, one carousel with a
        /// schedule and its own animation, and one icon. A round trip that dropped any level would
        /// then fail.
        /// </summary>
        private static Page SamplePage(String id, String type)
        {
            Page page = new Page { Id = id, Type = type };
            page.Animations.Add(new Animation { Id = "A1", TopWayVaribleAnimation = "5", Order = 1, Time = 300, GotoPage = 20 });
            Carousel carousel = new Carousel { Name = "Promo", Enabled = "1", Schedule = new Schedule { DateFrom = "2026-01-01", Days = "1,2,3" } };
            carousel.Animations.Add(new Animation { Id = "C1", Time = 500 });
            page.Carousels.Add(carousel);
            page.Icons.Add(new Icon { Id = "I1", TopWayVaribleIcon = 14, TopWayVaribleEnabled = "16" });
            return page;
        }

        private static void AssertSamplePage(Page page, String id)
        {
            Assert.Equal(id, page.Id);
            Animation animation = Assert.Single(page.Animations);
            Assert.Equal("5", animation.TopWayVaribleAnimation);
            Assert.Equal(20, animation.GotoPage);
            Carousel carousel = Assert.Single(page.Carousels);
            Assert.Equal("Promo", carousel.Name);
            // Enabled was set to the text "1", and the carousel is expected to report it as the
            // number 1 through CarouselAuto.
            Assert.Equal(1, carousel.CarouselAuto);
            Assert.Equal("1,2,3", carousel.Schedule.Days);
            Assert.Equal("C1", Assert.Single(carousel.Animations).Id);
            Assert.Equal(14, Assert.Single(page.Icons).TopWayVaribleIcon);
        }

        /// <summary>
        /// The first page carries all the nested data and the second is bare, so the tests cover
        /// both a full page and an empty one. The map text pairs names with page numbers using "="
        /// and separates the pairs with "|".
        /// </summary>
        private static Configuration SampleConfiguration()
        {
            Configuration configuration = new Configuration();
            configuration.GroupPages.PagesMap = "HOME=10|Games=20";
            configuration.GroupPages.Pages.Add(SamplePage("10", "10"));
            configuration.GroupPages.Pages.Add(new Page { Id = "20", Type = "20" });
            return configuration;
        }

        [Fact]
        public void SaveThenLoadConfigurationGivesBackPagesAndMap()
        {
            String file = PathOf("configuration.xml");
            SampleConfiguration().SaveConfiguration(file);

            Configuration loaded = new Configuration();
            loaded.LoadConfiguration(file);

            Assert.Equal("HOME=10|Games=20", loaded.GroupPages.PagesMap);
            Assert.Equal(2, loaded.GroupPages.Pages.Count);
            AssertSamplePage(loaded.GroupPages.Pages[0], "10");
            // Loading a missing file is expected to throw FileNotFoundException rather than leave
            // the object empty.
            Assert.Throws<FileNotFoundException>(() => loaded.LoadConfiguration(PathOf("missing.xml")));
        }

        [Fact]
        public void ConfigurationTextIsUtf8AndReadsBack()
        {
            String xml = SampleConfiguration().ConfigurationToXML();
            // The serialised text must begin with the UTF-8 XML declaration.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);

            Configuration loaded = new Configuration();
            loaded.LoadConfigurationFromString(xml);
            AssertSamplePage(loaded.GroupPages.Pages[0], "10");
        }

        [Fact]
        public void PageTextReadsBackOnePage()
        {
            Configuration configuration = new Configuration();
            // PageToXML and LoadPageFromString handle one page on its own, outside any
            // configuration.
            AssertSamplePage(configuration.LoadPageFromString(configuration.PageToXML(SamplePage("7", "2"))), "7");
        }

        [Fact]
        public void GetPageByIdAndIsLoaded()
        {
            Configuration configuration = new Configuration();
            // A new configuration has no pages and counts as not loaded; the sample, which has
            // pages, counts as loaded.
            Assert.False(configuration.IsLoaded());

            configuration = SampleConfiguration();
            Assert.True(configuration.IsLoaded());
            // The integer 20 matches the page whose text Id is "20". The result is the same
            // instance held in the list, not a copy.
            Assert.Same(configuration.GroupPages.Pages[1], configuration.GetPageById(20));
            Assert.Null(configuration.GetPageById(99));
        }

        [Fact]
        public void GetPageMapMatchesTrimmedNameIgnoringCase()
        {
            GroupPages groupPages = new GroupPages { PagesMap = "HOME=10|Games=20" };
            // " home" is trimmed and compared without regard to case, so it finds "HOME=10". Names
            // not in the map, and the empty string, give -1.
            Assert.Equal(10, groupPages.GetPageMap(" home"));
            Assert.Equal(-1, groupPages.GetPageMap("Unknown"));
            Assert.Equal(-1, groupPages.GetPageMap(""));
        }

        [Fact]
        public void PageTypeReadsNumericTypeAndNullAsTriTexto()
        {
            Assert.Equal(PageTypes.Games, new Page { Type = "20" }.PageType);
            // A page with no Type falls back to TriTexto.
            Assert.Equal(PageTypes.TriTexto, new Page().PageType);
        }

        [Fact]
        public void SettingAPropertyRaisesPropertyChangedOnlyOnChange()
        {
            Page page = new Page();
            List<String> raised = new List<String>();
            page.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            page.Id = "10";
            // Setting the same value a second time raises no event, so exactly one "Id" is
            // recorded.
            page.Id = "10";

            Assert.Equal(new[] { "Id" }, raised);
        }
    }
}
