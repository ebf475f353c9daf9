/*
 * Checks that the library's request and response classes survive Newtonsoft.Json in both
 * directions: each test either deserializes a JSON literal into a class, or builds an object and
 * serializes it, then asserts on the resulting values. RoundTrip is the one shared helper and
 * holds no state, so the tests run in any order. The assertions pin the classes' defaults: which
 * properties start as empty lists, which stay null when unset, which numeric fields fall back to
 * zero, and which date fields are plain strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Taltelor.Application.Shared.Certificate;
using Taltelor.Application.Shared.Common;
using Taltelor.Application.Shared.Common.GetApplicantDetail;
using Taltelor.Application.Shared.Company;
using Taltelor.Application.Shared.Countries;
using Taltelor.Application.Shared.Dashboard;
using Taltelor.Application.Shared.Designation;
using Taltelor.Application.Shared.Features.Identity.Account;
using Taltelor.Application.Shared.FieldSet;
using Taltelor.Application.Shared.Home;
using Taltelor.Application.Shared.JobHistory;
using Taltelor.Application.Shared.Remark;
using Taltelor.Application.Shared.ReportingDashboard;
using Taltelor.Application.Shared.Reports;
using Taltelor.Application.Shared.Response;
using Taltelor.Application.Shared.ShareHolder;
using Taltelor.Application.Shared.State;
using Taltelor.Application.Shared.Team;
using Taltelor.Application.Shared.TechnicalSkill;
using Taltelor.Application.Shared.UserSetting;
using Xunit;

namespace Taltelor.Application.Shared.Tests
{
    /// <summary>
    /// One test for each part of the library, through JsonConvert as the web application does.
    /// </summary>
    public class JsonBindingTests
    {
        /// <summary>
        /// Serializes with default settings and deserializes back into the same static type, so
        /// only data that survives JSON text reaches the assertions.
        /// </summary>
        private static T RoundTrip<T>(T value) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));

        [Fact]
        public void RegistryResponseBindsFromSnakeCaseKeysAndKeepsTheDateAsSent()
        {
            // The keys are snake_case while the properties are PascalCase, so the test expects the
            // class to map each key explicitly.
            var details = JsonConvert.DeserializeObject<CPNVerificationDetails>("""
                { "registration_no": "RC-7", "company_name": "Kano Build", "license_grade": "A",
                  "registration_date": "2019-07-03T00:00:00", "status": "ACTIVE", "type": "Ltd", "description": "Roads" }
                """);

            // Comparing one six-element tuple checks every text field in a single assertion; any
            // field that fails to bind makes the whole tuple differ.
            Assert.Equal(("RC-7", "Kano Build", "A", "ACTIVE", "Ltd", "Roads"),
                (details.RegistrationNo, details.CompanyName, details.LicenseGrade, details.Status, details.Type, details.Description));
            // RegistrationDate is compared as a string, so the test requires the exact text sent
            // to come back unchanged rather than being parsed and reformatted.
            Assert.Equal("2019-07-03T00:00:00", details.RegistrationDate);
        }

        [Fact]
        public void CompanyFormPostBindsWithItsListsAndLeavesOmittedNullablesNull()
        {
            // Only the second shareholder omits SharePercentage, and the team member's CountryId
            // disagrees with its CountryDto, so the test can see how each case binds.
            var post = JsonConvert.DeserializeObject<CreateOrEditCompanyDto>("""
                { "CreateCompanyDto": { "CompanyName": "Kano Build", "CountryId": 160, "CountryDto": { "Id": 160, "Name": "Nigeria" } },
                  "ShareHolderList": [ { "FullName": "Ada", "SharePercentage": 60.5, "CountryDto": { "Id": 160, "Name": "Nigeria" } },
                                       { "FullName": "Ben", "CountryDto": { "Id": 83, "Name": "Ghana" } } ],
                  "CreateOrEditTeamDto": [ { "FullName": "Chi", "Designation": "Engineer", "CountryId": 160, "CountryDto": { "Id": 83, "Name": "Ghana" } } ],
                  "CreateOrEditJobHistoryDto": [ { "OrganizationName": "FCDA", "Index": 2 } ] }
                """);

            Assert.Equal("Kano Build", post.CreateCompanyDto.CompanyName);
            Assert.Equal("Nigeria", post.CreateCompanyDto.CountryDto.Name);
            // FormStatus and ActiveStatus are absent from the JSON, so these asserts require them
            // to be nullable and left null.
            Assert.Null(post.CreateCompanyDto.FormStatus);
            Assert.Null(post.CreateCompanyDto.ActiveStatus);
            Assert.Equal(new[] { "Ada", "Ben" }, post.ShareHolderList.Select(s => s.FullName));
            Assert.Equal(60.5m, post.ShareHolderList[0].SharePercentage);
            // The omitted SharePercentage binds to 0m, so the property is a non-nullable decimal
            // and "not sent" cannot be told apart from zero.
            Assert.Equal(0m, post.ShareHolderList[1].SharePercentage);
            Assert.Equal(83, post.ShareHolderList[1].CountryDto.Id);
            Assert.Equal(160, post.CreateOrEditTeamDto.Single().CountryId);
            // CountryId stays 160 while CountryDto names the country with Id 83, showing that the
            // two are bound independently and nothing reconciles them.
            Assert.Equal("Ghana", post.CreateOrEditTeamDto.Single().CountryDto.Name);
            var job = post.CreateOrEditJobHistoryDto.Single();
            Assert.Equal(("FCDA", 2), (job.OrganizationName, job.Index));
            // JobYear and JobAmount were not sent and stay null, so both are nullable.
            Assert.Null(job.JobYear);
            Assert.Null(job.JobAmount);

            // An empty object must still yield a non-null CreateCompanyDto and three empty lists,
            // so code handling the post can use them without null checks.
            var bare = JsonConvert.DeserializeObject<CreateOrEditCompanyDto>("{}");
            Assert.NotNull(bare.CreateCompanyDto);
            Assert.Empty(bare.ShareHolderList);
            Assert.Empty(bare.CreateOrEditTeamDto);
            Assert.Empty(bare.CreateOrEditJobHistoryDto);

            // Only Id is checked; SuccessMessage is bound but not asserted.
            Assert.Equal(42, JsonConvert.DeserializeObject<CreateCompanyResponse>("""{ "Id": 42, "SuccessMessage": "Saved" }""").Id);
        }

        [Fact]
        public void CompanyViewRoundTripsWholeAndUnfilledListsStayNull()
        {
            // Every nested part is filled, so the round trip exercises each member type of the
            // view at once.
            var view = RoundTrip(new CompanyViewDto
            {
                CompanyDto = new CompanyDto { Id = 5, CompanyName = "Kano Build", FormStatus = 3, CountryDto = new CountryDto { Id = 160, Name = "Nigeria" } },
                ShareHolders = new List<ShareHolderDto> { new ShareHolderDto { FullName = "Ada", SharePercentage = 60.5m } },
                Teams = new List<TeamDto> { new TeamDto { FullName = "Chi", Nationality = "Ghanaian" } },
                JobHistories = new List<JobHistoryDto> { new JobHistoryDto { JobTitle = "Bridge", JobYear = 2021, JobAmount = 1500.25m } },
                RemarksCount = 4,
                CertificateDto = new CertificateDto { DocumentId = "DOC-1", ExpiryDate = new DateTime(2030, 1, 31) },
            });

            Assert.Equal((5, "Kano Build", 3, "Nigeria"), (view.CompanyDto.Id, view.CompanyDto.CompanyName, view.CompanyDto.FormStatus, view.CompanyDto.CountryDto.Name));
            Assert.Equal(60.5m, view.ShareHolders.Single().SharePercentage);
            Assert.Equal("Ghanaian", view.Teams.Single().Nationality);
            Assert.Equal((2021, 1500.25m), (view.JobHistories.Single().JobYear, view.JobHistories.Single().JobAmount));
            Assert.Equal(4, view.RemarksCount);
            Assert.Equal(("DOC-1", new DateTime(2030, 1, 31)), (view.CertificateDto.DocumentId, view.CertificateDto.ExpiryDate));

            // Unlike the form post, the view's lists and certificate are not created by default,
            // so a round trip of an unfilled view leaves them null.
            var bare = RoundTrip(new CompanyViewDto { CompanyDto = new CompanyDto() });
            Assert.Null(bare.ShareHolders);
            Assert.Null(bare.Teams);
            Assert.Null(bare.JobHistories);
            Assert.Null(bare.CertificateDto);
        }

        [Fact]
        public void FormDropdownsSerializeEmptyListsAsArraysAndCarryFilledItems()
        {
            // The three dropdown responses are handled as plain objects, so the loop inspects
            // their JSON rather than their types.
            foreach (var empty in new object[] { new CreatePreRequisiteResponse(), new AddTeamPreRequisiteResponse(), new AddJobPreRequisiteResponse() })
            {
                // Every property except Email must serialize as an empty array, so adding any
                // other non-list property, or a list without an initial value, fails here.
                var lists = JObject.FromObject(empty).Properties().Where(p => p.Name != "Email").ToList();
                // Ensures the filter kept at least one property, so Assert.All cannot pass on an
                // empty list.
                Assert.NotEmpty(lists);
                Assert.All(lists, p => Assert.Equal("[]", p.Value.ToString(Formatting.None)));
            }

            var company = JsonConvert.DeserializeObject<CreatePreRequisiteResponse>("""
                { "Email": "a@b.ng", "BusinessType": [ { "Id": 1, "Text": "Ltd", "ParentId": 9 } ], "States": [ { "Id": 25, "Name": "Lagos" } ] }
                """);
            Assert.Equal("a@b.ng", company.Email);
            Assert.Equal(("Ltd", 9), (company.BusinessType.Single().Text, company.BusinessType.Single().ParentId));
            Assert.Equal((25, "Lagos"), (company.States.Single().Id, company.States.Single().Name));
            // DocumentsType is not in the JSON and keeps its initial empty list.
            Assert.Empty(company.DocumentsType);

            // The collection initializers call Add on the lists the object already holds, which
            // throws if TechnicalSkills or Designations start out null.
            var team = RoundTrip(new AddTeamPreRequisiteResponse
            {
                TechnicalSkills = { new TechnicalSkillDto { Id = 1, Name = "Welding" } },
                Designations = { new DesignationDto { Id = 2, Name = "Engineer" } },
            });
            Assert.Equal("Welding", team.TechnicalSkills.Single().Name);
            Assert.Equal("Engineer", team.Designations.Single().Name);

            // Each job year is an Id with a string Value, e.g. Id 2024 with Value "2024".
            var job = JsonConvert.DeserializeObject<AddJobPreRequisiteResponse>("""{ "JobYear": [ { "Id": 2024, "Value": "2024" } ] }""");
            Assert.Equal("2024", job.JobYear.Single().Value);
        }

        [Fact]
        public void RecordQueryBindsPagingWithItsFiltersAndHoldsEachStatusOnce()
        {
            // Paging fields come from PagedAndSortedQuery, while the filters and the include flags
            // belong to the record query itself.
            var query = JsonConvert.DeserializeObject<GetAllRecordInput>("""
                { "PageNumber": 3, "PageSize": 25, "Sorting": "CompanyName desc", "AppStatus": "Pending", "State": "Lagos",
                  "StartDate": "2026-01-01T00:00:00", "EndDate": null, "companyStatuses": [ 2, 2, 5 ], "BusinessTypes": [ "Ltd" ] }
                """);

            Assert.Equal((3, 25, "CompanyName desc"), (query.PageNumber, query.PageSize, query.Sorting));
            Assert.Equal(("Pending", "Lagos"), (query.AppStatus, query.State));
            Assert.Equal(new DateTime(2026, 1, 1), query.StartDate);
            // An explicit null for EndDate binds to null, so EndDate is nullable.
            Assert.Null(query.EndDate);
            // Three statuses 2, 2, 5 go in and only 2 and 5 remain, so the collection drops
            // duplicates; sorting first is needed because its order is not fixed.
            Assert.Equal(new int?[] { 2, 5 }, query.companyStatuses.OrderBy(s => s));
            Assert.Equal("Ltd", query.BusinessTypes.Single());
            // All three include flags default to false when absent, so a query fetches no extra
            // statistics unless it asks.
            Assert.False(query.includeApplicationStats);
            Assert.False(query.includeCertificateStats);
            Assert.False(query.includeCompaniesDetails);

            // The key is sent in the property's own lower camel case and sets the flag to true.
            Assert.True(JsonConvert.DeserializeObject<GetAllRecordInput>("""{ "includeCompaniesDetails": true }""").includeCompaniesDetails);
        }

        [Fact]
        public void DashboardsSerializeWithTheirValues()
        {
            // PendingCompanies takes a fractional value, and the collection initializer requires
            // ServicesCategories to exist already.
            var admin = new AdminDashboardDto { PendingCompanies = 2.5m, ServicesCategories = { new ServiceCategoryDto { ServiceCatgory = "Roads", ServiceCount = 3 } } };
            var json = JObject.FromObject(admin);
            Assert.Equal(2.5m, (decimal)json["PendingCompanies"]);
            Assert.Equal("Roads", (string)json["ServicesCategories"][0]["ServiceCatgory"]);
            // The explicit cast reads ServiceCount as double whether the JSON holds an integer or
            // a fractional number.
            Assert.Equal(3d, (double)json["ServicesCategories"][0]["ServiceCount"]);
            // A new dashboard serializes its category list as an empty array, not null.
            Assert.Equal("[]", JObject.FromObject(new AdminDashboardDto())["ServicesCategories"].ToString(Formatting.None));

            // ShareHolders takes 0.5, so the customer dashboard's counts are fractional numbers
            // rather than integers.
            var customer = JObject.FromObject(new CustomerDashboardDto { ShareHolders = 0.5, ComponentTeams = 1 });
            Assert.Equal(0.5, (double)customer["ShareHolders"]);
            Assert.Equal(1d, (double)customer["ComponentTeams"]);
        }

        [Fact]
        public void ReportsGiveEmptyArraysForUnrequestedListsAndKeepRowOrder()
        {
            // Report lists start empty, so a report that was not requested still serializes as an
            // array.
            Assert.Equal("[]", JObject.FromObject(new ReportsViewDto())["Companies"].ToString(Formatting.None));
            var empty = JObject.FromObject(new CombinedStatsModel());
            foreach (var list in new[] { "ApplicationStats", "CertificateStats", "CompanyDetailsStats" })
                Assert.Equal("[]", empty[list].ToString(Formatting.None));

            // Only the application and company-detail sections are switched on and filled, leaving
            // the certificate section to its default.
            var model = JsonConvert.DeserializeObject<CombinedStatsModel>("""
                { "IncludeApplicationStats": true, "ApplicationStats": [ { "SerialNumber": 1, "Status": "Pending", "Count": 4 }, { "SerialNumber": 2, "Status": "Approved", "Count": 1 } ],
                  "IncludeCompanyDetailsStats": true, "CompanyDetailsStats": [ { "SerialNumber": 1, "CompanyName": "Kano Build", "Status": "Certified" }, { "SerialNumber": 2, "CompanyName": "Abuja Steel", "Status": "Rejected" } ] }
                """);
            Assert.True(model.IncludeApplicationStats);
            // Projecting to tuples and comparing sequences checks both the values and their order,
            // so rows must come back in the order sent.
            Assert.Equal(new[] { (1, "Pending", 4), (2, "Approved", 1) }, model.ApplicationStats.Select(s => (s.SerialNumber, s.Status, s.Count)));
            Assert.Equal(new[] { (1, "Kano Build", "Certified"), (2, "Abuja Steel", "Rejected") }, model.CompanyDetailsStats.Select(c => (c.SerialNumber, c.CompanyName, c.Status)));
            // CertificateStats stays empty when neither the flag nor the list is sent.
            Assert.Empty(model.CertificateStats);
        }

        [Fact]
        public void HomePageClassesBindFromJson()
        {
            // ActiveStatus is sent as an explicit null, which must bind without error.
            var insight = JsonConvert.DeserializeObject<HomeInsightDto>("""
                { "PendingApplication": 1, "TotalApplication": 3, "CompaniesList": [ { "Id": 5, "CompanyName": "Kano Build", "AvatrUri": "/a.png", "ActiveStatus": null } ] }
                """);
            Assert.Equal((1, 3), (insight.PendingApplication, insight.TotalApplication));
            var app = insight.CompaniesList.Single();
            Assert.Equal((5, "Kano Build", "/a.png"), (app.Id, app.CompanyName, app.AvatrUri));
            Assert.Null(app.ActiveStatus);

            var contact = JsonConvert.DeserializeObject<ContactUs>("""{ "OrganizationName": "Kano Build", "CompanyEmail": "a@b.ng", "Message": "Hello" }""");
            Assert.Equal(("Kano Build", "a@b.ng", "Hello"), (contact.OrganizationName, contact.CompanyEmail, contact.Message));
            var expiry = JsonConvert.DeserializeObject<ExpiryNotification>("""{ "Days": 30, "Link": "/renew" }""");
            Assert.Equal((30, "/renew"), (expiry.Days, expiry.Link));
            // The rejection notice carries only its remarks text.
            Assert.Equal("Missing CAC", JsonConvert.DeserializeObject<RejectionNotification>("""{ "Remarks": "Missing CAC" }""").Remarks);
        }

        [Fact]
        public void AccountClassesBindAndOtpBindsThroughItsConstructor()
        {
            // CountryId is left out so the test can see its default.
            var applicant = JsonConvert.DeserializeObject<GetApplicantDetailResponse>("""
                { "Id": "u-1", "AccountEmail": "a@b.ng", "IsMobileVerified": true, "CompanyIncorporationDate": "2019-07-03T00:00:00", "VerificationStatus": 2 }
                """);
            Assert.Equal(("u-1", "a@b.ng", true, 2), (applicant.Id, applicant.AccountEmail, applicant.IsMobileVerified, applicant.VerificationStatus));
            // The incorporation date is a string and keeps the sent text exactly.
            Assert.Equal("2019-07-03T00:00:00", applicant.CompanyIncorporationDate);
            // The absent CountryId falls back to 0, so it is a non-nullable int.
            Assert.Equal(0, applicant.CountryId);

            var resend = JsonConvert.DeserializeObject<ResendMobileConfirmationResponse>("""{ "PinId": "p-9", "SmsStatus": "sent", "Secret": "s3" }""");
            Assert.Equal(("p-9", "sent", "s3"), (resend.PinId, resend.SmsStatus, resend.Secret));

            // Newtonsoft.Json matches JSON keys to constructor parameter names without regard to
            // case, which is how both values reach the object.
            var otp = JsonConvert.DeserializeObject<OtpDto>("""{ "Secret": "s3", "OtpCode": "123456" }""");
            Assert.Equal(("s3", "123456"), (otp.Secret, otp.OtpCode));
        }

        [Fact]
        public void RemarksBindAndAnAbsentUpdateTimeIsNull()
        {
            var edit = JsonConvert.DeserializeObject<CreateorEditRemarkDto>("""{ "Id": 3, "Message": "Add CAC", "Status": 1, "CompanyId": 5 }""");
            // The cast makes the expected tuple's last element int?, matching the nullable
            // CompanyId so the tuples compare equal.
            Assert.Equal((3, "Add CAC", 1, (int?)5), (edit.Id, edit.Message, edit.Status, edit.CompanyId));

            var remark = JsonConvert.DeserializeObject<RemarkDto>("""{ "Id": 3, "Message": "Add CAC" }""");
            Assert.Equal("Add CAC", remark.Message);
            // LastUpdated and CompanyId are absent and stay null, so both are nullable.
            Assert.Null(remark.LastUpdated);
            Assert.Null(remark.CompanyId);
        }

        [Fact]
        public void CertificatesAndSettingsRoundTrip()
        {
            // A fresh Guid per run makes sure the UId really comes from the JSON.
            var uid = Guid.NewGuid();
            // In a $$ raw string, {{uid}} is interpolated while single braces stay literal, so the
            // JSON needs no escaping.
            var certificate = JsonConvert.DeserializeObject<CertificateDto>($$"""
                { "UId": "{{uid}}", "ExpiryDate": "2030-01-31T00:00:00", "IsExpired": true, "ExpiryYears": 3, "CompanyDto": { "CompanyName": "Kano Build", "CountryDto": { "Id": 160, "Name": "Nigeria" } } }
                """);
            Assert.Equal(uid, certificate.UId);
            // IssueDate was not sent and stays null, unlike ExpiryDate, which parses to a
            // DateTime.
            Assert.Null(certificate.IssueDate);
            Assert.Equal(new DateTime(2030, 1, 31), certificate.ExpiryDate);
            Assert.True(certificate.IsExpired);
            // The nested company and country survive a second round trip through the certificate.
            Assert.Equal("Nigeria", RoundTrip(certificate).CompanyDto.CountryDto.Name);

            var settings = RoundTrip(new UserSettingsDto { ExpiryYears = 3, FileUrl = "/f.pdf" });
            Assert.Equal((3, "/f.pdf"), (settings.ExpiryYears, settings.FileUrl));
            var fieldSet = RoundTrip(new FieldSetDto { Id = 2, Name = "Team", IsActive = true });
            Assert.Equal((2, "Team", true), (fieldSet.Id, fieldSet.Name, fieldSet.IsActive));
            var page = RoundTrip(new ResponseHelper { Heading = "Done", BackButtonUrl = "/home" });
            Assert.Equal(("Done", "/home"), (page.Heading, page.BackButtonUrl));
            // IsExpired on the response page is nullable and stays null when not set.
            Assert.Null(page.IsExpired);
        }

        [Fact]
        public void RoleNamesHaveNoSurroundingBlanks()
        {
            // Reflection picks the public constants whose names start with ROLES_, and
            // GetRawConstantValue reads each one's string value.
            var roles = typeof(Globals).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.Name.StartsWith("ROLES_")).Select(f => (string)f.GetRawConstantValue()).ToList();

            // Checking for one known role makes sure the reflection found constants before the
            // trim check runs.
            Assert.Contains("Customer_user", roles);
            // A role equals its trimmed form only when it has no leading or trailing whitespace.
            Assert.All(roles, role => Assert.Equal(role.Trim(), role));
        }
    }
}
