using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.EntityFrameworkCore;
using SignIn;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// Reads one child profile or one filtered page of them, for both the app and the admin
    /// services.
    /// </summary>
    public class BabysQuery : ITransientDependency
    {
        private readonly FamilyDbContext _dbContext;
        private readonly SignInUsers _signInUsers;

        /// <summary>
        /// Reads from the Family database and names linked users from the sign-in service.
        /// </summary>
        public BabysQuery(FamilyDbContext dbContext, SignInUsers signInUsers)
        {
            _dbContext = dbContext;
            _signInUsers = signInUsers;
        }

        /// <summary>
        /// Fetches one profile with its linked users; an unknown id throws KeyNotFoundException.
        /// </summary>
        public async Task<BabysDto> GetAsync(Guid id)
        {
            var babys = await _dbContext.Babys.FindAsync(id)
                ?? throw new KeyNotFoundException($"There is no child profile with id {id}.");
            var babysDto = babys.Adapt<BabysDto>();
            babysDto.Users = await _dbContext.BabyUsers
                .Where(babyUsers => babyUsers.BabyId == id)
                .Select(babyUsers => new BabysDtoUsers { UserId = babyUsers.UserId, Type = babyUsers.Type })
                .ToListAsync();
            babysDto.Users.ForEach(user => user.UserName = _signInUsers.FindUserName(user.UserId));
            return babysDto;
        }

        /// <summary>
        /// Returns one page of the profiles that match the filter, ordered by Sort, with the count
        /// of every match. A null or 0 value, or an empty Keyword, sets no filter.
        /// </summary>
        public async Task<PagedResultDto<TRow>> GetPageAsync<TRow>(BabysPageRequestDto input)
        {
            var query = _dbContext.Babys
                .WhereIf(input.BabyUsersType.HasValue, babys => _dbContext.BabyUsers.Any(babyUsers => babyUsers.BabyId == babys.Id && babyUsers.Type == input.BabyUsersType))
                .WhereIf(input.Sex.HasValue, babys => babys.Sex == input.Sex)
                .WhereIf(input.BirthType.HasValue, babys => babys.BirthType == input.BirthType)
                .WhereIf(input.BabysCount != 0, babys => babys.BabysCount == input.BabysCount)
                .WhereIf(input.IsBirth.HasValue, babys => babys.IsBirth == input.IsBirth)
                .WhereIf(input.ProvinceId != 0, babys => babys.ProvinceId == input.ProvinceId)
                .WhereIf(input.CityId != 0, babys => babys.CityId == input.CityId)
                .WhereIf(input.CountyId != 0, babys => babys.CountyId == input.CountyId)
                .WhereIf(!string.IsNullOrEmpty(input.Keyword), babys => babys.Name.Contains(input.Keyword) || babys.ParentName.Contains(input.Keyword));
            return new PagedResultDto<TRow>
            {
                TotalCount = await query.CountAsync(),
                Items = await query
                    .OrderBy(babys => babys.Sort)
                    .Skip((input.PageIndex - 1) * input.PageSize)
                    .Take(input.PageSize)
                    .ProjectToType<TRow>()
                    .ToListAsync()
            };
        }
    }
}
