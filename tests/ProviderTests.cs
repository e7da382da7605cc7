/*
 * Checks the page providers against the in-memory content tree: each provider's four queries give
 * only its own published page, an exact path differs from a "/%" path, empty site or culture names
 * widen the result, and a query built earlier still sees pages inserted later. The content tree is
 * static and never cleared, so pages from every test stay in it, and each test keeps apart from
 * the others through its own site name.
 */
using System;
using System.Linq;

using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

using Xunit;

namespace DalviroConsumer.Tests
{
    /// <summary>
    /// The content tree is shared, so each test puts its pages on a site of its own.
    /// </summary>
    public class ProviderTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a site name of its own.
        /// </summary>
        private readonly string mSite = "site-" + Guid.NewGuid().ToString("N");


        [Fact]
        public void EachProviderGivesThePublishedPagesOfItsTypeByNodeIdGuidAndPath()
        {
            // Each call puts a page at /Page on the same site as the types before it, so byPath
            // gives one page only if the query keeps to the provider's page type. The same method
            // group is passed four times, and each parameter's delegate type picks the overload.
            AssertProvider(new CardsList(), CardsListProvider.GetCardsList, CardsListProvider.GetCardsList, CardsListProvider.GetCardsList, CardsListProvider.GetCardsList);
            AssertProvider(new CUDocumentSubmission(), CUDocumentSubmissionProvider.GetCUDocumentSubmissions, CUDocumentSubmissionProvider.GetCUDocumentSubmission, CUDocumentSubmissionProvider.GetCUDocumentSubmission, CUDocumentSubmissionProvider.GetCUDocumentSubmission);
            AssertProvider(new ErrorPage(), ErrorPageProvider.GetErrorPages, ErrorPageProvider.GetErrorPage, ErrorPageProvider.GetErrorPage, ErrorPageProvider.GetErrorPage);
            AssertProvider(new MenuUploadDocument(), MenuUploadDocumentProvider.GetMenuUploadDocuments, MenuUploadDocumentProvider.GetMenuUploadDocument, MenuUploadDocumentProvider.GetMenuUploadDocument, MenuUploadDocumentProvider.GetMenuUploadDocument);
            AssertProvider(new Register(), RegisterProvider.GetRegisters, RegisterProvider.GetRegister, RegisterProvider.GetRegister, RegisterProvider.GetRegister);
            AssertProvider(new Registration(), RegistrationProvider.GetRegistrations, RegistrationProvider.GetRegistration, RegistrationProvider.GetRegistration, RegistrationProvider.GetRegistration);
            AssertProvider(new RegisterSuccess(), RegisterSuccessProvider.GetRegisterSuccesses, RegisterSuccessProvider.GetRegisterSuccess, RegisterSuccessProvider.GetRegisterSuccess, RegisterSuccessProvider.GetRegisterSuccess);
            AssertProvider(new TermAndCondition(), TermAndConditionProvider.GetTermAndConditions, TermAndConditionProvider.GetTermAndCondition, TermAndConditionProvider.GetTermAndCondition, TermAndConditionProvider.GetTermAndCondition);
            AssertProvider(new VerifyOTP(), VerifyOTPProvider.GetVerifyOTPs, VerifyOTPProvider.GetVerifyOTP, VerifyOTPProvider.GetVerifyOTP, VerifyOTPProvider.GetVerifyOTP);
            AssertProvider(new Vertify(), VertifyProvider.GetVertifies, VertifyProvider.GetVertify, VertifyProvider.GetVertify, VertifyProvider.GetVertify);
        }


        [Fact]
        public void ExactPathGivesThatPageAndWildcardPathGivesThePagesBelowIt()
        {
            var parent = Insert(new ErrorPage(), "/Errors", "en-US");
            var child = Insert(new ErrorPage(), "/Errors/NotFound", "en-US");
            var grandchild = Insert(new ErrorPage(), "/Errors/NotFound/Detail", "en-US");
            // /ErrorsOld starts with "/Errors" but not with "/Errors/", so it must stay out of the
            // wildcard result.
            Insert(new ErrorPage(), "/ErrorsOld", "en-US");

            Assert.Equal(new[] { parent }, ErrorPageProvider.GetErrorPage("/Errors", "en-US", mSite));
            // /Errors itself is left out because the prefix keeps the trailing slash; the expected
            // order is the order of insertion.
            Assert.Equal(new[] { child, grandchild }, ErrorPageProvider.GetErrorPage("/Errors/%", "en-US", mSite));
            Assert.Empty(ErrorPageProvider.GetErrorPage("/Errors/Missing", "en-US", mSite));
        }


        [Fact]
        public void SiteAndCultureNarrowTheResultAndAnEmptyNameDoesNot()
        {
            var english = Insert(new Register(), "/Register", "en-US");
            var thai = Insert(new Register(), "/Register", "th-TH");
            var otherSite = new Register();
            otherSite.Insert(mSite + "-other", "en-US", "/Register", true);

            Assert.Equal(new[] { thai }, RegisterProvider.GetRegister("/Register", "th-TH", mSite));
            // An empty culture adds no culture condition, so both cultures come back.
            Assert.Equal(new[] { english, thai }, RegisterProvider.GetRegister("/Register", "", mSite));
            // A null site adds no site condition, so pages of other tests come back too; the
            // filter keeps only site names starting with mSite, which also covers mSite-other.
            Assert.Equal(new[] { english, otherSite }, RegisterProvider.GetRegister("/Register", "en-US", null).Where(p => p.GetValue("NodeSiteName").ToString().StartsWith(mSite)));
        }


        [Fact]
        public void PageInsertedAfterTheQueryWasBuiltIsFound()
        {
            // The query holds only conditions and reads the content tree each time it is
            // enumerated, so the second enumeration below finds the page.
            var query = VertifyProvider.GetVertify("/Verify", "en-US", mSite);
            Assert.Empty(query);

            var page = Insert(new Vertify(), "/Verify", "en-US");
            Assert.Equal(new[] { page }, query);
        }


        private TPage Insert<TPage>(TPage page, string path, string culture) where TPage : TreeNode
        {
            page.Insert(mSite, culture, path, true);
            return page;
        }


        /// <summary>
        /// Puts a page of the provider's type at "/Page" on the test's site, beside pages of other types at the same
        /// path, and checks that each of the provider's queries gives that page alone, and none gives an unpublished one.
        /// </summary>
        private void AssertProvider<TPage>(TPage page, Func<DocumentQuery<TPage>> all, Func<int, string, string, DocumentQuery<TPage>> byNodeId,
                                           Func<Guid, string, string, DocumentQuery<TPage>> byNodeGuid, Func<string, string, string, DocumentQuery<TPage>> byPath) where TPage : TreeNode
        {
            Insert(page, "/Page", "en-US");
            // Needs a public parameterless constructor on TPage; the draft is unpublished and at
            // another path.
            var draft = (TPage)Activator.CreateInstance(typeof(TPage));
            draft.Insert(mSite, "en-US", "/Draft", false);

            // Contains rather than Equal, because the unfiltered query also gives pages of other
            // tests and sites.
            Assert.Contains(page, all());
            Assert.DoesNotContain(draft, all());
            // NodeID is the content tree's count plus one at insertion, so it is unique across all
            // tests.
            Assert.Equal(new[] { page }, byNodeId((int)page.GetValue("NodeID"), "en-US", mSite));
            Assert.Equal(new[] { page }, byNodeGuid((Guid)page.GetValue("NodeGUID"), "en-US", mSite));
            Assert.Equal(new[] { page }, byPath("/Page", "en-US", mSite));
            // The page exists only in en-US, so the culture condition must leave it out.
            Assert.Empty(byPath("/Page", "th-TH", mSite));
        }
    }
}
