namespace RalmeLin.Helpers { }
