/*
 * Drives the baby profile endpoints through an in-process host. Each test starts its own
 * FamilyHostFactory and so gets a fresh SQLite file. Profiles go in through InsertAsync and are
 * read back with GetFromJsonAsync. InsertThreeAsync seeds a fixed set of rows for the page tests,
 * and NamesAsync folds a page into one comparable string. Get and page calls run on both the app
 * routes and the admin routes, which return different DTO types.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using Volo.Abp.Application.Dtos;
using Xunit;
using AdminDtos = QuaviNia.XTime.Family.Baby.Admin.Dtos;

namespace QuaviNia.XTime.Family.Tests
{
    /// <summary>
    /// The Babys services over HTTP: create, get and list, app and admin side.
    /// </summary>
    public class BabysTests
    {
        /// <summary>
        /// Fails the test at the POST when the status is not a success, before any attempt to read
        /// a body.
        /// </summary>
        private static async Task<BabysCreateResponseDto> InsertAsync(HttpClient client, BabysCreateDto input)
        {
            var response = await client.PostAsJsonAsync("api/family/babys", input);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<BabysCreateResponseDto>();
        }

        /// <summary>
        /// Reduces a page to "TotalCount:name,name", so one comparison checks the total, which rows
        /// appear and their order; three rows sorted by Sort give "3:Bobo,Coco,Anan".
        /// </summary>
        private static async Task<string> NamesAsync<TRow>(HttpClient client, string url, Func<TRow, string> name)
        {
            var page = await client.GetFromJsonAsync<PagedResultDto<TRow>>(url);
            return page.TotalCount + ":" + string.Join(",", page.Items.Select(name));
        }

        /// <summary>
        /// Seeds three rows chosen so each filter splits them differently. Only Anan has a UserId
        /// and a birth weight, and only Bobo has BabysCount 2 and no IsBirth. Anan and Coco share
        /// ProvinceId 11 but differ in city. Sort values 3, 1, 2 make the sorted order differ from
        /// the insert order.
        /// </summary>
        private static async Task InsertThreeAsync(HttpClient client)
        {
            await InsertAsync(client, new BabysCreateDto
            {
                UserId = FamilyHostFactory.UserId, Name = "Anan", ParentName = "Wang", Sex = Sex.Male, BirthType = BirthType.Natural,
                BabysCount = 1, IsBirth = true, ProvinceId = 11, CityId = 1101, CountyId = 110101, BabyBirthWeight = 3.5, Sort = 3
            });
            await InsertAsync(client, new BabysCreateDto
            {
                Name = "Bobo", ParentName = "Li", Sex = Sex.Female, BirthType = BirthType.Caesarean,
                BabysCount = 2, ProvinceId = 31, CityId = 3101, CountyId = 310101, Sort = 1
            });
            await InsertAsync(client, new BabysCreateDto
            {
                Name = "Coco", ParentName = "Zhao", Sex = Sex.Male, BirthType = BirthType.Caesarean,
                BabysCount = 1, IsBirth = true, ProvinceId = 11, CityId = 1102, CountyId = 110201, Sort = 2
            });
        }

        [Fact]
        public async Task Insert_stores_the_profile_and_get_returns_it_with_its_linked_users()
        {
            using var factory = new FamilyHostFactory();
            var client = factory.CreateClient();

            var created = await InsertAsync(client, new BabysCreateDto
            {
                UserId = FamilyHostFactory.UserId, Name = "Xiaoming", Sex = Sex.Male, Birthday = new DateOnly(2023, 7, 13),
                BabyBirthWeight = 3.25, CarePerson = CarePerson.Mother, ProvinceId = 11, Province = "Beijing", Sort = 5
            });
            Assert.NotEqual(Guid.Empty, created.Id);
            // The DateOnly birthday comes back as the number 20230713, and an ExpectedDate that
            // was never sent comes back as 0.
            Assert.Equal(20230713, created.Birthday);
            Assert.Equal(0, created.ExpectedDate);

            var babys = await client.GetFromJsonAsync<BabysDto>("api/family/babys/" + created.Id);
            Assert.Equal(("Xiaoming", Sex.Male, 20230713, 3.25, CarePerson.Mother, 11, "Beijing", 5),
                (babys.Name, babys.Sex, babys.Birthday, babys.BabyBirthWeight, babys.CarePerson, babys.ProvinceId, babys.Province, babys.Sort));
            // The creator link comes from the posted UserId, and its name "tester" is the one the
            // host factory registers for that id.
            var user = Assert.Single(babys.Users);
            Assert.Equal((FamilyHostFactory.UserId, BabyUsersType.Creator, "tester"), (user.UserId, user.Type, user.UserName));

            // A profile posted without a UserId gets no creator link, and its dates read as 0.
            var unowned = await InsertAsync(client, new BabysCreateDto { Name = "Nobody" });
            babys = await client.GetFromJsonAsync<BabysDto>("api/family/babys/" + unowned.Id);
            Assert.Equal((null, 0, 0), (babys.UserId, babys.Birthday, babys.ExpectedDate));
            Assert.Empty(babys.Users);
        }

        [Fact]
        public async Task App_page_applies_each_filter_and_pages_rows_by_sort()
        {
            using var factory = new FamilyHostFactory();
            var client = factory.CreateClient();
            await InsertThreeAsync(client);

            // An empty or zero parameter must leave the rows unfiltered, as the second case
            // checks. Keyword matches Bobo through its ParentName and Coco by part of its Name.
            // Page 2 of size 2 holds only Anan while the total stays 3, so the count covers all
            // matching rows, not just the page.
            foreach (var (query, expected) in new[]
            {
                ("", "3:Bobo,Coco,Anan"),
                ("Sex=&BirthType=&IsBirth=&BabysCount=0&ProvinceId=0&CityId=0&CountyId=0&Keyword=", "3:Bobo,Coco,Anan"),
                ("BabyUsersType=1", "1:Anan"),
                ("Sex=1", "2:Coco,Anan"),
                ("BirthType=2", "2:Bobo,Coco"),
                ("BabysCount=2", "1:Bobo"),
                ("IsBirth=true", "2:Coco,Anan"),
                ("ProvinceId=11", "2:Coco,Anan"),
                ("CityId=1102", "1:Coco"),
                ("CountyId=310101", "1:Bobo"),
                ("Keyword=Li", "1:Bobo"),
                ("Keyword=Coc", "1:Coco"),
                ("PageIndex=2&PageSize=2", "3:Anan")
            })
            {
                Assert.Equal(expected, await NamesAsync<BabysPageDto>(client, "api/family/babys/page?" + query, row => row.Name));
            }

            // Page rows also carry the birth weight; the creator filter isolates Anan, the only
            // row sent with one.
            var page = await client.GetFromJsonAsync<PagedResultDto<BabysPageDto>>("api/family/babys/page?BabyUsersType=1");
            Assert.Equal(3.5, page.Items.Single().BabyBirthWeight);
        }

        [Fact]
        public async Task Admin_gets_a_profile_and_lists_a_page()
        {
            using var factory = new FamilyHostFactory();
            var client = factory.CreateClient();
            await InsertThreeAsync(client);
            // InsertThreeAsync returns no ids, so Anan's id is found through the admin keyword
            // filter.
            var anan = (await client.GetFromJsonAsync<PagedResultDto<AdminDtos.BabysPageDto>>("api/family/admin/babys/page?Keyword=Anan")).Items.Single();

            var babys = await client.GetFromJsonAsync<AdminDtos.BabysDto>("api/family/admin/babys/" + anan.Id);
            Assert.Equal(("Anan", "Wang", 3.5, 110101), (babys.Name, babys.ParentName, babys.BabyBirthWeight, babys.CountyId));
            var user = Assert.Single(babys.Users);
            Assert.Equal((FamilyHostFactory.UserId, BabyUsersType.Creator, "tester"), (user.UserId, user.Type, user.UserName));

            // The admin page keeps the same sort order; with PageSize 1 it returns only Bobo but
            // still counts all three rows.
            Assert.Equal("2:Coco,Anan", await NamesAsync<AdminDtos.BabysPageDto>(client, "api/family/admin/babys/page?Sex=1", row => row.Name));
            Assert.Equal("3:Bobo", await NamesAsync<AdminDtos.BabysPageDto>(client, "api/family/admin/babys/page?PageSize=1", row => row.Name));
        }

        [Fact]
        public async Task Get_of_an_unknown_id_answers_404()
        {
            using var factory = new FamilyHostFactory();
            var client = factory.CreateClient();

            // Random ids match no row, so the get on both the app and the admin route answers 404.
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("api/family/babys/" + Guid.NewGuid())).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("api/family/admin/babys/" + Guid.NewGuid())).StatusCode);
        }
    }
}
