using System;
using System.Threading.Tasks;
using Mapster;
using QuaviNia.XTime.Enum.Baby;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using QuaviNia.XTime.Family.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// App-side child profiles: create one, get one, list a page.
    /// </summary>
    public class BabysAppService : IBabysAppService, ITransientDependency
    {
        private readonly FamilyDbContext _dbContext;
        private readonly BabysQuery _babysQuery;

        /// <summary>
        /// Stores into the Family database and reads through the shared query.
        /// </summary>
        public BabysAppService(FamilyDbContext dbContext, BabysQuery babysQuery)
        {
            _dbContext = dbContext;
            _babysQuery = babysQuery;
        }

        /// <inheritdoc />
        public Task<BabysDto> GetAsync(Guid id)
        {
            return _babysQuery.GetAsync(id);
        }

        /// <inheritdoc />
        public Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            return _babysQuery.GetPageAsync<BabysPageDto>(input);
        }

        /// <summary>
        /// Stores the profile under a new id, with its dates as yyyyMMdd numbers, and links the
        /// user named by UserId to it as its creator.
        /// </summary>
        public async Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input)
        {
            var babys = input.Adapt<Babys>();
            babys.Id = Guid.NewGuid();
            _dbContext.Babys.Add(babys);
            if (input.UserId.HasValue)
            {
                _dbContext.BabyUsers.Add(new BabyUsers { UserId = input.UserId.Value, BabyId = babys.Id, Type = BabyUsersType.Creator });
            }

            await _dbContext.SaveChangesAsync();
            return babys.Adapt<BabysCreateResponseDto>();
        }
    }
}
