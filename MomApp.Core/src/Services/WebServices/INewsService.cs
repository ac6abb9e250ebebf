/*
 * Declares an asynchronous call fetching news entries one page at a time.
 */
using MomApp.Core.Services.WebServices.DataContract;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebServices {

	public interface INewsService {
		Task<List<NewsEntity>> GetNews(int pageIndex);
	}
}
