/*
 * Answers Web API requests with fixed data: the plain GET returns two literal strings, and the
 * other actions ignore their input.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using WebUI.Models;

namespace WebUI.Controllers
{
    public class CoreEntityController : ApiController
  {
    public IEnumerable<string> Get()
    {
      return (IEnumerable<string>) new string[2]
      {
        "value1",
        "value2"
      };
    }
    
    /// <summary>
    /// Every id gets the same reply, since id is never read.
    /// </summary>
    public string Get(int id)
    {
      return "value";
    }
    
    public void Post([FromBody] string value)
    {
    }
    
    public void Put(int id, [FromBody] string value)
    {
    }
    
    public void Delete(int id)
    {
    }
  }
}
