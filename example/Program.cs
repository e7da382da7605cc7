/*
 * Fills the in-memory content tree with Register and ErrorPage pages, one of them unpublished,
 * then queries them through the page providers and prints each result. It then prints two custom
 * table items built in memory. Last, it builds a service container as a site would, switches the
 * current request on the shared IHttpContextAccessor between a preview request and a live one, and
 * prints IsPreviewEnabled for each. The pages must be inserted before the queries are enumerated,
 * and their NodeID values follow the order of insertion.
 */
using System;
using System.Collections.Generic;

using CMS.CustomTables.Types.DalviroConsumer;
using CMS.DocumentEngine.Types.DalviroConsumer;
using Kentico.Content.Web.Mvc;
using Kentico.Web.Mvc;
using Kentico.XperienceAdapter.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace DalviroConsumer.Example
{
    /// <summary>
    /// Does the host's part through the stand-in in stubs/ (pages in the content tree, requests), then uses the
    /// library as a site's code would and prints what it gives.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Site name given to every inserted page and every query, so the site condition of each
        /// query matches these pages.
        /// </summary>
        private const string SITE = "DalviroConsumer";


        public static void Main()
        {
            // The host's part: pages in the content tree.
            var register = new Register { Header = "Register", Citizen = "Citizen ID", Passport = "Passport no." };
            // The content tree starts empty, so this page gets NodeID 1 and registerThai below
            // gets 2.
            register.Insert(SITE, "en-US", "/Register", true);
            // Same alias path in another culture and with no Passport, so the culture argument
            // decides which of the two a query gives.
            var registerThai = new Register { Header = "Register (Thai)", Citizen = "Citizen ID (Thai)" };
            registerThai.Insert(SITE, "th-TH", "/Register", true);
            var notFound = new ErrorPage { Header = "Not found", Icon1 = "404.svg" };
            notFound.Insert(SITE, "en-US", "/Errors/NotFound", true);
            var timeout = new ErrorPage { Header = "Timed out", NextButtonCaption = "Retry" };
            timeout.Insert(SITE, "en-US", "/Errors/Timeout", true);
            var draft = new ErrorPage { Header = "Draft, not published" };
            // Inserted with published set to false, so the output shows whether the listings below
            // leave it out.
            draft.Insert(SITE, "en-US", "/Errors/Draft", false);

            // The site's part: pages through the providers.
            Print("All Register pages", RegisterProvider.GetRegisters(), Describe);
            Print("Register by node ID, th-TH", RegisterProvider.GetRegister((int)registerThai.GetValue("NodeID"), "th-TH", SITE), Describe);
            Print("Register by node GUID, en-US", RegisterProvider.GetRegister((Guid)register.GetValue("NodeGUID"), "en-US", SITE), Describe);
            Print("All ErrorPage pages", ErrorPageProvider.GetErrorPages(), Describe);
            Print("ErrorPage at /Errors/NotFound", ErrorPageProvider.GetErrorPage("/Errors/NotFound", "en-US", SITE), Describe);
            // DocumentQuery.Path turns a path ending in "/%" into the prefix "/Errors/", so pages
            // below /Errors match but a page at /Errors itself would not.
            Print("ErrorPage below /Errors/%", ErrorPageProvider.GetErrorPage("/Errors/%", "en-US", SITE), Describe);

            // Custom table items.
            var logo = new LogoMappingItem { Code = "VISA", Logo = "visa.png", BIN = "400000" };
            var version = new TermAndConditionVersionItem { Version = 3, Active = true };
            Console.WriteLine("Custom table items");
            Console.WriteLine($"  LogoMapping: Code={logo.Code} Logo={logo.Logo} BIN={logo.BIN} CardFaceURL=\"{logo.CardFaceURL}\"");
            Console.WriteLine($"  TermAndConditionVersion: Version={version.Fields.Version} Active={version.Active} ContentDescription=\"{version.ContentDescription}\"");

            // Preview mode, with SiteContextService registered as a site would.
            var services = new ServiceCollection()
                .AddHttpContextAccessor()
                .AddSingleton<ISiteContextService, SiteContextService>()
                .BuildServiceProvider();
            // Both come from one container, and ISiteContextService is a singleton, so the same
            // instance is read for both requests below.
            var accessor = services.GetRequiredService<IHttpContextAccessor>();
            var siteContext = services.GetRequiredService<ISiteContextService>();
            var previewRequest = new DefaultHttpContext();
            // Preview() stores its PreviewFeature in the request's Features on first use, so
            // Enabled stays set on previewRequest even though Kentico() makes a new wrapper on
            // each call.
            previewRequest.Kentico().Preview().Enabled = true;
            Console.WriteLine("Preview mode");
            accessor.HttpContext = previewRequest;
            Console.WriteLine($"  preview request: IsPreviewEnabled={siteContext.IsPreviewEnabled}");
            accessor.HttpContext = new DefaultHttpContext();
            Console.WriteLine($"  live request:    IsPreviewEnabled={siteContext.IsPreviewEnabled}");
        }


        /// <summary>
        /// Enumerating the query here is what reads the content tree, so the pages printed are
        /// those in it at this moment; the Describe method group resolves to the overload for
        /// TPage.
        /// </summary>
        private static void Print<TPage>(string title, IEnumerable<TPage> pages, Func<TPage, string> describe)
        {
            Console.WriteLine(title);
            foreach (var page in pages)
            {
                Console.WriteLine("  " + describe(page));
            }
        }


        private static string Describe(Register page)
        {
            // Passport is quoted because the Thai page leaves it unset.
            return $"{page.GetValue("DocumentCulture")} {page.GetValue("NodeAliasPath")}: Header={page.Header} Citizen={page.Citizen} Passport=\"{page.Fields.Passport}\"";
        }


        private static string Describe(ErrorPage page)
        {
            // Icon1 on the page and Icon on Fields share the Icon column, so the icon set through
            // Icon1 on the NotFound page shows here.
            return $"{page.GetValue("NodeAliasPath")}: Header={page.Header} Icon=\"{page.Fields.Icon}\" NextButtonCaption=\"{page.NextButtonCaption}\"";
        }
    }
}
